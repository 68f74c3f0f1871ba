namespace SoltaLor.PdfTemplateEditor
{
    /// <summary>
    /// Represents the Item's info.
    /// </summary>
    public class WizardSummaryItem
    {
        private string _itemText;

        private string _itemFormula;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardSummaryItem"/> class.
        /// </summary>
        public WizardSummaryItem()
        {
            // Both fields start as empty strings, so the getters return non-null values until a
            // caller assigns null through a setter.
            _itemText = string.Empty;
            _itemFormula = string.Empty;
        }

        /// <summary>
        /// Gets or sets the item text.
        /// </summary>
        /// <value>The item text.</value>
        public string ItemText
        {
            get { return _itemText; }
            // The value is stored as given, with no null or format check, so a null assigned here
            // is later returned as null.
            set { _itemText = value; }
        }

        /// <summary>
        /// Gets or sets the item formula.
        /// </summary>
        /// <value>The item formula.</value>
        public string ItemFormula
        {
            get { return _itemFormula; }
            // The formula text is stored unparsed; nothing here checks that it is a valid formula.
            set { _itemFormula = value; }
        }
    }
}
