using System.Media;
using System.Windows.Forms;

namespace landaDex
{
    class SoundEffects
    {

        public static void PlayFirstSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004403));
            simpleSound.Play();
        }
        public static void PlaySecondSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004311));
            simpleSound.Play();
        }
        public static void PlayThirdSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004344));
            simpleSound.Play();
        }

        public static void PlayFourthSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004246));
            simpleSound.Play();
        }
    }
}
