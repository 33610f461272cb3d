using System.Windows.Forms;

namespace privaza
{
    public class Video : Form
    {
    }
}
