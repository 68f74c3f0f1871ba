namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Sorgt daf¸r, dass die Werkzeugleisten-Elemente¸ber einen Konstruktor erstellt werden k˛nnen
    ///</summary>
    internal interface EditorToolBarPlugin {
        
        /// <summary>
        ///F¸gt die Anzeigeelemente(ToolStripItem) einem ToolStrip hinzu.
        ///</summary>
        void AddToToolStrip(ToolStrip toolStrip, ToolStripGroup group);
    }
}
