namespace SoltaLor.PdfTemplateEditor.EditorItems {
    using SoltaLor.PdfTemplateEditor.EditorStuff;
    
    
    /// <summary>
    ///Ereignishandler, der ein Editorelement übergibt.
    ///</summary>
    public delegate void EditorItemEventHandler(object sender, EditorItem item);
}
