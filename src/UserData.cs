using System.Windows.Forms;

namespace privaza
{
    public class UserData : Form
    {
    }
}
