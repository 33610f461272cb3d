using System.Windows.Forms;

namespace privaza
{
    public class Revenue : Form
    {
    }
}
