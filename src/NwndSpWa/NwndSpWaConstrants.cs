namespace NwndSpWa
{
    /// <summary>
    /// Widths of the add/update dialog's fields, as CSS lengths.
    /// </summary>
    public static class NwndSpWaConstrants
    {
        public const string DIALOG_TEXT_BOX_WIDTH = "250px";
        public const string DIALOG_COMBO_BOX_WIDTH = "256px";
        public const string DIALOG_CHECK_BOX_WIDTH = "20px";
    }
}
