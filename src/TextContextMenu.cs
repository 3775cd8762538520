namespace LORRATEC
{
    /// <summary>
    /// Kontextmenü der Texte: nur die gemeinsamen Punkte (nach vorn, nach hinten, entfernen).
    /// </summary>
    public class TextContextMenu : ObjectContextMenu
    {
        public TextContextMenu(MapPictureBox owner) : base(owner)
        {
        }

        protected override void InitializeDerivedMenuItems()
        {
        }

        protected override void beforeShow()
        {
        }
    }
}
