/*
 * Opens the CommonForm.NumberToWords window modally and disposes it once closed.
 */
namespace CommonForm.Dialog
{
    public static class NumberToWords
    {
        public static void Show()
        {
            using (global::CommonForm.NumberToWords f = new global::CommonForm.NumberToWords())
                f.ShowDialog();
        }
    }
}
