namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    
    
    /// <summary>
    ///Wo wird ein Kommandoelement neu im Editorfenster eingefgt?
    ///</summary>
    public enum CommandPosition {
        
        /// <summary>
        ///Direkt oben links
        ///</summary>
        TopLeft,
        
        /// <summary>
        ///Oben Mitte
        ///</summary>
        TopCenter,
        
        /// <summary>
        ///Oben rechts
        ///</summary>
        TopRight,
        
        /// <summary>
        ///Mittle links
        ///</summary>
        MiddleLeft,
        
        /// <summary>
        ///Mittle Mitte
        ///</summary>
        MiddleCenter,
        
        /// <summary>
        ///Mittle rechts
        ///</summary>
        MiddleRight,
        
        /// <summary>
        ///Unten links
        ///</summary>
        BottomLeft,
        
        /// <summary>
        ///Unten Mitte
        ///</summary>
        BottomCenter,
        
        /// <summary>
        ///Unten rechts
        ///</summary>
        BottomRight,
    }
}
