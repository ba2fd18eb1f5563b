using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Rules window, opened modally by F1.Kako_Click (File > Pravila, F1 key).
    /// </summary>
    public partial class F2 : Form
    {
        public F2()
        {
            InitializeComponent();
        }
    }
}
