namespace privaza
{
    partial class 紫微斗數排盤
    {
        private void InitializeComponent()
        {
        }
    }
}
