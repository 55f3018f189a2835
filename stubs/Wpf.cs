// Stand-in for WPF's MessageBox, Clipboard and Media.Color (PresentationFramework and
// PresentationCore do not exist under Mono): each acts through its Windows Forms counterpart.
namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string text, string caption)
        {
            System.Windows.Forms.MessageBox.Show(text, caption);
        }
    }

    public static class Clipboard
    {
        public static void SetText(string text)
        {
            System.Windows.Forms.Clipboard.SetText(text);
        }
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }
}
