using System.Windows.Forms;

namespace privaza
{
    public class Tools_技術分析指標說明 : Form
    {
    }
}
