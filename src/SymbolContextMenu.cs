namespace LORRATEC
{
    /// <summary>
    /// Kontextmenü der Symbole: Farbe setzen und übernehmen, drehen, nach vorn/hinten, entfernen.
    /// </summary>
    public class SymbolContextMenu : RotatableContextMenu
    {
        public SymbolContextMenu(MapPictureBox owner) : base(owner)
        {
            // Nach dem Entfernen zeigt die Liste der verwendeten Symbole die neue Anzahl.
            tsmiDelete.Click += (sender, e) => ObjectList.ListObjectsInListBox(LORRATECStats.lbUsedTiles);
        }
    }
}
