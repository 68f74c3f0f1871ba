namespace SoltaLor.PdfTemplateEditor.Controls {
    /// <summary>
    ///Stellt eine Farbe im CMYK-Modell dar. Jeder Farbwert liegt dabei im Bereich 0-1. Wird ein Wert jedoch
    ///mit -1 belegt bedeutet dies, dass die Farbe undefiniert ist.
    ///</summary>
    public struct CMYKColor {
        
        /// <summary>
        ///Cyan der Farbe
        ///</summary>
        public float CVal;
        
        /// <summary>
        ///Magenta der Farbe
        ///</summary>
        public float MVal;
        
        /// <summary>
        ///Gelb der Farbe
        ///</summary>
        public float YVal;
        
        /// <summary>
        ///Schwarz der Farbe
        ///</summary>
        public float KVal;
    }
}
