namespace SoltaLor.PdfTemplateEditor.Common {
    
    
    /// <summary>
    ///Stellt alle Maáeinheiten dar, die im System verwendet werden
    ///</summary>
    public enum MeasureUnits {
        
        /// <summary>
        ///Ein Zentimeter (1/100 m)
        ///</summary>
        cm,
        
        /// <summary>
        ///Ein Millimeter (1/1000 m)
        ///</summary>
        mm,
        
        /// <summary>
        ///Ein Inch (Englische Maáeinheit), ungef„hr 1/40 Meter
        ///</summary>
        inch,
        
        /// <summary>
        ///Pixel
        ///</summary>
        pixel,
        
        /// <summary>
        ///Die Druckereieinheit - 1/72 Zoll
        ///</summary>
        point,
        
        /// <summary>
        ///Unbekannt
        ///</summary>
        unknown,
    }
}
