using System.Windows.Forms;

namespace privaza
{
    public class Tools_江恩矩陣圖 : Form
    {
    }
}
