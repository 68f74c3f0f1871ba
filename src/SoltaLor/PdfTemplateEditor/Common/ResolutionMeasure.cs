namespace SoltaLor.PdfTemplateEditor.Common {
    
    
    /// <summary>
    ///Eine Aufz„hlung der Aufl˙sungseinheiten
    ///</summary>
    public enum ResolutionMeasure {
        
        /// <summary>
        ///Pixel pro Inch
        ///</summary>
        PixelsPerInch,
        
        /// <summary>
        ///Pixel pro Zentimeter
        ///</summary>
        PixelsPerCm,
    }
}
