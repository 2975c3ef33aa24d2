using System;
using System.Windows.Forms;

namespace CyvaTec
{
    public partial class FrmAnsSendDetailInfo : Form
    {
        /// <summary>
        /// Load shows this over the designer text, so the parameterless constructor leaves the
        /// label empty.
        /// </summary>
        private string msg = "";

        public FrmAnsSendDetailInfo()
        {
            InitializeComponent();
        }

        public FrmAnsSendDetailInfo(string msg)
        {
            this.msg = msg;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

       

        private void FrmAnsSendDetailInfo_Load(object sender, EventArgs e)
        {
            lblMessage.Text = msg;
        }        
        
    }
}
