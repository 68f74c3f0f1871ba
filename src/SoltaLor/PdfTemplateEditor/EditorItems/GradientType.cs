namespace SoltaLor.PdfTemplateEditor.EditorItems {
    
    
    /// <summary>
    ///Aufz„hlung der verschiedenen Verlaufstypen
    ///</summary>
    public enum GradientType {
        
        /// <summary>
        ///Linearer Verlauf
        ///</summary>
        Linear = 2,
        
        /// <summary>
        ///Kreisf˛rmiger Verlauf
        ///</summary>
        Radial = 3,
    }
}
