namespace Rendering {
    using System.Drawing;
    
    
    /// <summary>
    ///Interface, um einen Editoritem als IconRenderer zu verwenden. Soll der EditorItem als
    ///IconRenderer funktionieren, so muss er allerdings auch IDataSourceMapping implementieren.
    ///</summary>
    internal interface IRenderer {
        
        /// <summary>
        ///Methode um das Objekt zu zeichnen
        ///</summary>
        /// <param name="identifyIndex">Der aktuelle Datensatz der dargestellt werden soll.</param>
        /// <param name="identifyMax">Die maximale Datensatzanzahl.</param>
        /// <param name="repeatIndex">Der aktuelle Wiederholungsindex der dargestellt werden soll.</param>
        /// <param name="repeatMax">Die maximale Wiederholungsanzahl.</param>
        /// <param name="dpiSource">Die Aufl√∂sung der Quelle.</param>
        /// <param name="grfx">Das Grafikobjekt in das gezeichnet werden soll.</param>
        /// <param name="ownPosition">Die Position des Objekts im Grafikobjekt</param>
        void Draw(int identifyIndex, int identifyMax, int repeatIndex, int repeatMax, float dpiSource, Graphics grfx, Rectangle ownPosition);
    }
}
