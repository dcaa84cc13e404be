// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer).
// There is no COM here, so this is a plain Control that only takes the place MediaPlayer gives
// it; it plays nothing.
namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : System.Windows.Forms.Control
    {
    }
}
