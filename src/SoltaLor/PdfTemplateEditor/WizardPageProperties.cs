namespace SoltaLor.PdfTemplateEditor
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines a wizard step group.
    /// </summary>
    public class WizardStepGroup
    {
        /// <summary>The step group name.</summary>
        private string name;

        /// <summary>The steps within the group.</summary>
        private List<WizardStep> steps;

        /// <summary>The last added step.</summary>
        private WizardStep lastAddedStep;

        /// <summary>The current step.</summary>
        private WizardStep currentStep;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardStepGroup"/> class.
        /// </summary>
        private WizardStepGroup() : this(string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardStepGroup"/> class.
        /// </summary>
        /// <param name="Name">The Step Name.</param>
        public WizardStepGroup(string Name)
        {
            this.steps = new List<WizardStep>();
            this.name = Name;
        }

        /// <summary>
        /// Gets the step name.
        /// </summary>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Adds a new Wizard Step to the list.
        /// </summary>
        /// <param name="Name">The step name.</param>
        /// <param name="ControlIndex">The step control index.</param>
        /// <param name="TitleIndex">The step title.</param>
        public void AddStep(string Name, int ControlIndex, int TitleIndex)
        {
            // The step is appended at the end of the list, and lastAddedStep is the tail that the
            // new step links onto, so steps added in order form a chain both ways.
            WizardStep step = new WizardStep(Name, ControlIndex, TitleIndex);
            this.steps.Add(step);

            if (this.lastAddedStep != null)
            {
                // Linking both ways lets PrevStep walk back from any step to the first one and
                // NextStep walk forward.
                lastAddedStep.NextStep = step;
                step.PrevStep = this.lastAddedStep;
                this.lastAddedStep = step;
            }
            // The first step added has no predecessor, so it only becomes the tail here and its
            // PrevStep stays null.
            this.lastAddedStep = step;
        }

        /// <summary>
        /// Adds a new Wizard Step to the list.
        /// </summary>
        /// <param name="PrevStep">The reference to the previous step.</param>
        /// <param name="NextStep">The reference to the next step.</param>
        /// <param name="Name">The step name.</param>
        /// <param name="ControlIndex">The step control index.</param>
        /// <param name="TitleIndex">The step title.</param>
        public void AddStep(WizardStep PrevStep, WizardStep NextStep, string Name, int ControlIndex, int TitleIndex)
        {
            // Any prev or next passed in is kept unless a tail already exists; in that case
            // PrevStep is overwritten with the tail while NextStep keeps the value given.
            WizardStep step = new WizardStep(PrevStep, NextStep, Name, ControlIndex, TitleIndex);
            this.steps.Add(step);

            if (this.lastAddedStep != null)
            {
                lastAddedStep.NextStep = step;
                step.PrevStep = this.lastAddedStep;
            }
            // The new step is the tail from now on, even if a NextStep reference was passed in.
            this.lastAddedStep = step;
        }

        /// <summary>
        /// Adds a new Step to the list.
        /// </summary>
        /// <param name="Step">The required step.</param>
        public void AddStep(WizardStep Step)
        {
            // A null step is never stored in the list, but the code below still runs for it.
            if (Step != null)
            {
                this.steps.Add(Step);
            }

            // Appending links the given step after the current tail, replacing whatever NextStep
            // the tail held before.
            if (this.lastAddedStep != null)
            {
                this.lastAddedStep.NextStep = Step;
                Step.PrevStep = this.lastAddedStep;
            }
            // The tail becomes Step even when it is null, so the next append starts a new chain
            // with no predecessor.
            this.lastAddedStep = Step;
        }

        /// <summary>
        /// Returns the next step.
        /// </summary>
        /// <returns>Returns the Next Step. If there is not next -> returns the current step.</returns>
        public WizardStep NextStep()
        {
            // On the last step there is no next one, so the current step stays and is returned.
            if (this.currentStep != null)
            {
                this.currentStep = this.currentStep.NextStep ?? this.currentStep;
            }
            else if (this.steps.Count > 0)
            {
                // The first call returns steps[0]; with no steps it returns null.
                this.currentStep = this.steps[0];
            }

            return this.currentStep;
        }

        /// <summary>
        /// Returns the prev step.
        /// </summary>
        /// <returns>Returns the Prev Step. If there is not prev -> returns the current step.</returns>
        public WizardStep PrevStep()
        {
            // On the first step there is no previous one, so the current step stays and is returned.
            if (this.currentStep != null)
            {
                this.currentStep = this.currentStep.PrevStep ?? this.currentStep;
            }

            return this.currentStep;
        }
    }

    /// <summary>
    /// Defines a wizard step.
    /// </summary>
    public class WizardStep
    {
        /// <summary>The step name.</summary>
        private string name;

        /// <summary>The prev step.</summary>
        private WizardStep prevStep;

        /// <summary>The next step.</summary>
        private WizardStep nextStep;

        /// <summary>The step control index.</summary>
        private int controlIndex;

        /// <summary>The title index.</summary>
        private int titleIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardStep"/> class.
        /// </summary>
        private WizardStep()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardStep"/> class.
        /// </summary>
        /// <param name="PrevStep">The Prev Step reference.</param>
        /// <param name="NextStep">The Next Step reference.</param>
        /// <param name="Name">The step name.</param>
        /// <param name="ControlIndex">The step control index.</param>
        /// <param name="TitleIndex">The title index.</param>
        public WizardStep(WizardStep PrevStep, WizardStep NextStep, string Name, int ControlIndex, int TitleIndex)
        {
            // The links are stored as given, and the owning group may overwrite them when the step
            // is appended.
            this.name = Name;
            this.prevStep = PrevStep;
            this.nextStep = NextStep;
            this.controlIndex = ControlIndex;
            this.titleIndex = TitleIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardStep"/> class.
        /// </summary>
        /// <param name="Name">The step name.</param>
        /// <param name="ControlIndex">The step control index.</param>
        /// <param name="TitleIndex">The title index.</param>
        public WizardStep(string Name, int ControlIndex, int TitleIndex)
        {
            // Both links start as null until the step is added to a group.
            this.name = Name;
            this.controlIndex = ControlIndex;
            this.titleIndex = TitleIndex;
        }

        /// <summary>
        /// Gets or sets the PrevStep.
        /// </summary>
        public WizardStep PrevStep
        {
            get { return this.prevStep; }
            set { this.prevStep = value; }
        }

        /// <summary>
        /// Gets or sets the NextStep.
        /// </summary>
        public WizardStep NextStep
        {
            get { return this.nextStep; }
            set { this.nextStep = value; }
        }

        /// <summary>
        /// Gets the control index.
        /// </summary>
        public int StepControlIndex
        {
            // Index of the page control shown for this step.
            get { return this.controlIndex; }
        }

        /// <summary>
        /// Gets the title index.
        /// </summary>
        public int StepTitleIndex
        {
            // Index of the title shown for this step.
            get { return this.titleIndex; }
        }
    }

    /// <summary>
    /// The choices made on the wizard's pages, read by WizardPageCreator. Sizes are in the
    /// application's unit unless named pixels; HeaderHeight and FooterHeight are pixels.
    /// </summary>
    public class WizardPageProperties
    {
        private static WizardPageProperties instance = new WizardPageProperties();

        public static WizardPageProperties Instance
        {
            get { return instance; }
        }

        /// <summary>Starts a new wizard run from the defaults.</summary>
        public static void CleanStart()
        {
            instance = new WizardPageProperties();
        }

        public float ProjectWidth { get; set; }
        public float ProjectHeight { get; set; }
        public System.Drawing.Color BackColor { get; set; } = System.Drawing.Color.White;
        public string BackImage { get; set; } = string.Empty;
        public System.Data.DataSet DS { get; set; } = new System.Data.DataSet();

        public bool Header { get; set; } = true;
        public bool Footer { get; set; } = true;
        public bool Margins { get; set; }
        public bool LeftMargin { get; set; }
        public bool RightMargin { get; set; }
        public bool TopMargin { get; set; }
        public bool BottomMargin { get; set; }
        public float LeftMarginWidth { get; set; } = 1;
        public float RightMarginWidth { get; set; } = 1;
        public float TopMarginHeight { get; set; } = 1;
        public float BottomMarginHeight { get; set; } = 1;
        /// <summary>The unit the margin sizes are in.</summary>
        public Common.MeasureUnits MarginUnit { get; set; } = Common.MeasureUnits.cm;
        public bool HeaderOnEveryPage { get; set; } = true;
        public bool FooterOnEveryPage { get; set; } = true;
        public bool LeftMarginOnEveryPage { get; set; } = true;
        public bool RightMarginOnEveryPage { get; set; } = true;
        public bool TopMarginOnEveryPage { get; set; } = true;
        public bool BottomMarginOnEveryPage { get; set; } = true;
        public float HeaderHeight { get; set; } = 60;
        public float FooterHeight { get; set; } = 30;

        public bool ShowHeaderTitle { get; set; } = true;
        public bool ShowHeaderCaption { get; set; }
        public bool ShowHeaderDescription { get; set; }
        public bool ShowHeaderDateTime { get; set; }
        public bool ShowHeaderPicture { get; set; }
        public string HeaderTitle { get; set; } = "Title";
        public string HeaderDateTimeValue { get; set; } = "g";
        public System.Drawing.Font HeaderTitleFont { get; set; } = new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold);
        public System.Drawing.Font HeaderCaptionFont { get; set; } = new System.Drawing.Font("Arial", 12);
        public System.Drawing.Font HeaderDescriptionFont { get; set; } = new System.Drawing.Font("Arial", 10);
        public System.Drawing.Font HeaderDateTimeFont { get; set; } = new System.Drawing.Font("Arial", 9);
        public string HeaderCaptionDataStream { get; set; } = string.Empty;
        public string HeaderCaptionColumn { get; set; } = string.Empty;
        public string HeaderDescriptionDataStream { get; set; } = string.Empty;
        public string HeaderDescriptionColumn { get; set; } = string.Empty;
        public string HeaderPictureDataStream { get; set; } = string.Empty;
        public string HeaderPictureColumn { get; set; } = string.Empty;
        public string HeaderPictureFile { get; set; } = string.Empty;
        public bool HeaderPictureIsDynamic { get; set; }

        public bool ShowFooterText { get; set; }
        public bool ShowFooterPageNum { get; set; } = true;
        public bool ShowFooterDateTime { get; set; }
        public string FooterTitleValue { get; set; } = string.Empty;
        public string FooterPageNumValue { get; set; } = "Page {0} of {1}";
        public string FooterDateTimeValue { get; set; } = "g";
        public System.Drawing.Font FooterTextFont { get; set; } = new System.Drawing.Font("Arial", 9);
        public System.Drawing.Font FooterPageNumFont { get; set; } = new System.Drawing.Font("Arial", 9);
        public System.Drawing.Font FooterDateTimeFont { get; set; } = new System.Drawing.Font("Arial", 9);

        /// <summary>The table whose rows the template repeats; empty for none.</summary>
        public string ItemsDataStream { get; set; } = string.Empty;
        public int ItemsColumnCount { get; set; } = 1;
        public WizardTemplateType Type { get; set; } = WizardTemplateType.List;
        public System.Drawing.Color ItemColor { get; set; } = System.Drawing.Color.Gray;
        public System.Drawing.Font ItemsFont { get; set; } = new System.Drawing.Font("Arial", 9);
        public bool ShowItemPicture { get; set; }
        public string ItemPictureColumn { get; set; } = string.Empty;
        public bool ShowItemSummary { get; set; }
        public List<WizardSummaryItem> SummaryItems { get; set; } = new List<WizardSummaryItem>();
    }
}
