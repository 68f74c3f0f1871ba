namespace SoltaLor.PdfTemplateEditor.Forms {
    
    
    /// <summary>
    ///Returncode der Vorschauerstellung
    ///</summary>
    public enum GeneratePrivewReturn {
        
        /// <summary>
        ///Die Balloons konnten nicht erstellt werden
        ///</summary>
        GENERATE_BALLOONS_FAILED,
        
        /// <summary>
        ///Es ist vermutlich nicht genug Platz auf der Seite
        ///</summary>
        GENERATE_BALLOONS_NOT_ENOUGH_SPACE,
        
        /// <summary>
        ///Die Balloons wurden ³erstellt.
        ///</summary>
        GENERATE_BALLOONS_OK,
    }
}
