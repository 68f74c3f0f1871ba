namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    
    
    /// <summary>
    ///Ein Callback-Handler, um zu erfahren, ob ein bestimmtes Editorelement gel√∂scht wurde.
    ///</summary>
    ///<param name="item">Das zu l√∂schende Editorelement</param>
    public delegate void EditorItemDeletedCallback(EditorItem item);
}
