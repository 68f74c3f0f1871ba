namespace DataSources {
    /// <summary>
    ///Schnittstelle f·r Editorelemente die so etwas wie Bindings nutzen wollen, dazu geh√∂ren
    ///z.B. Tabellen im PDF
    ///</summary>
    internal interface IDataSourceMapping {
        
        /// <summary>
        ///Gibt an, welche ODBC-Quelle verwendet werden soll.
        ///</summary>
        string SourceDataStream {
            // Both properties are read-write, so an item's binding can be set or changed after it
            // is created.
            get;
            set;
        }
        
        /// <summary>
        ///Gibt an aus welcher Spalte die Daten entnommen werden sollen
        ///</summary>
        string SourceColumn {
            get;
            set;
        }
    }
}
