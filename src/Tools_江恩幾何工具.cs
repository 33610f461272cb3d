using System.Windows.Forms;

namespace privaza
{
    public class Tools_江恩幾何工具 : Form
    {
    }
}
