namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    
    
    /// <summary>
    ///Wird aufgerufen, wenn ein neues EditorItem plaziert wurde.
    ///</summary>
    public delegate void ItemPlacedCallback(EditorItem item);
}
