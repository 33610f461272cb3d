using System.Windows.Forms;

namespace privaza
{
    public class Sale : Form
    {
    }
}
