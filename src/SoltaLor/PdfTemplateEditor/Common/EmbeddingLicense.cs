namespace SoltaLor.PdfTemplateEditor.Common {
    
    
    /// <summary>
    ///Aufz„hlung der verschiedenen Lizenzen
    ///</summary>
    public enum EmbeddingLicense {
        
        /// <summary>
        ///Eingebundene Schrift ist nicht erlaubt. 
        ///</summary>
        NotAllowed,
        
        /// <summary>
        ///Eingebundene Schriften sind erlaubt.
        ///</summary>
        Allowed,
        
        /// <summary>
        ///Eingebundene Schriften sind erlaubt, allerdings nur im Lese-/Druckmodus.
        ///</summary>
        AllowedReadOnly,
    }
}
