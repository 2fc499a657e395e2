// Stand-in for the phone's soft keyboard: the console has none to hide.
using LANDENIA.UICommon.Keyboard;

namespace LANDENIA.Phone.Platform
{
    /// <summary>The phone's soft keyboard.</summary>
    public sealed class PhoneKeyboardHelper : IFwKeyboardHelper
    {
        public void HideKeyboard()
        {
        }
    }
}
