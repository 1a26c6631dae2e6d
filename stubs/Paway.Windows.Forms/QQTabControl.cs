// Stand-in for the outside Paway.Windows.Forms library: TitleManage only declares a field of this type.
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public class QQTabControl : TabControl
    {
    }
}
