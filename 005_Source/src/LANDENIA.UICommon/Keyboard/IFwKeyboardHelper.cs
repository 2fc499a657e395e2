/*
 * Singleton service whose only operation hides the on-screen keyboard.
 */
using LANDENIA.Common;

namespace LANDENIA.UICommon.Keyboard
{
    public interface IFwKeyboardHelper : ISingletonService
    {
        void HideKeyboard();
    }
}
