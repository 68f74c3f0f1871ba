namespace SoltaLor.PdfTemplateEditor.EditorStuff {
    using System.Xml;
    
    
    /// <summary>
    ///Dieses Interface definiert zwei Methoden die von Objekten implementiert werden müssen, damit diese gespeichert
    ///und geladen werden können.
    ///</summary>
    public interface SaveLoadMechanism {
        
        /// <summary>
        ///Methode um ein Objekt im XML-Dokument zu speichern
        ///</summary>
        /// <param name="doc">Das XML-Dokument in dem gespeichert werden soll</param>
        /// <param name="element">Das XML-Element bei dem der neue XmlNode angefügt werden soll.</param>
        void Save(XmlDocument doc, XmlElement element);
        
        /// <summary>
        ///Methode um ein Objekt aus einem XML-Element zu laden
        ///</summary>
        void Load(XmlNode element);
    }
}
