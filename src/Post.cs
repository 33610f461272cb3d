using System.Windows.Forms;

namespace privaza
{
    public class Post : Form
    {
    }
}
