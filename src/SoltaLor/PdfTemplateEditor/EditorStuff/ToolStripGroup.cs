namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    
    
    /// <summary>
    ///Gruppierung der einzelnen Icon in der Werkzeugleiste
    ///</summary>
    public enum ToolStripGroup {
        
        /// <summary>
        ///Standardelement
        ///</summary>
        NORMAL,
    }
}
