namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    
    
    /// <summary>
    ///Gibt einen Callback-Handler an, der angegeben werden kann, um zu ermitteln, ob ein neues Editorelement
    ///erstellt wurde.
    ///</summary>
    /// <param name="itemCreated">Das Editorelement das erstellt wurde.</param>
    public delegate void EditorItemCreatedCallback(EditorItem itemCreated);
}
