using System.Windows.Forms;

namespace privaza
{
    public class Key : Form
    {
    }
}
