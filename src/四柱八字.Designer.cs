namespace privaza
{
    partial class 四柱八字
    {
        private void InitializeComponent()
        {
        }

        private int 命宮節氣(int yyyyMMdd) { return 1; }

        private int 起運年齡(int yyyyMMdd) { return 0; }
    }
}
