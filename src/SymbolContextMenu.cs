namespace LORRATEC
{
    /// <summary>
    /// Kontextmenü der Symbole: Farbe setzen und übernehmen, drehen, nach vorn/hinten, entfernen.
    /// </summary>
    public class SymbolContextMenu : RotatableContextMenu
    {
        public SymbolContextMenu(MapPictureBox owner) : base(owner)
        {
        }
    }
}
