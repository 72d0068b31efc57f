/*
 * Checks an employee id, password and role against the stored password, then keeps the employee's
 * name and role in the static fields and opens the main window. The worker's init() runs in Load
 * and must succeed before the login button can query; if it throws, the program exits.
 */
using System;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Login of the central station: employee id, password and role ('SA' or 'HRM'). On
    /// success the statics hold the employee's name and role, then the main window opens.
    /// </summary>
    public partial class FrmLogInn : Form
    {
        /// <summary>
        /// This form sets both only after a successful login, so here they stay null until then.
        /// </summary>
        public static string RBACEmployeeName;
        public static string RBACRole;

        private CSWorker cswLogin = new CSWorker();

        public FrmLogInn()
        {
            InitializeComponent();
        }

        private void FrmLogInn_Load(object sender, EventArgs e)
        {
            try
            {
                cswLogin.init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Application.Exit();
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            int userId;
            try
            {
                userId = int.Parse(txtUserId.Text);
            }
            catch
            {
                MessageBox.Show(" Please Enter Valid User Id.");
                txtUserId.Focus();
                return;
            }
            if (cmbRole.SelectedIndex < 0)
            {
                MessageBox.Show(" Please Select Role.");
                return;
            }
            string role = cmbRole.SelectedItem.ToString();
            string password = cswLogin.getDBpassword(userId, role);
            // An empty stored password is refused outright, so an empty result never matches an
            // empty password box.
            if (password == "" || password != txtPassword.Text)
            {
                MessageBox.Show("Invalid User Id, Password or Role.");
                txtPassword.Text = "";
                return;
            }
            RBACRole = role;
            RBACEmployeeName = cswLogin.getEmployee(userId).Name;
            // Hidden, not closed: this form is the one Application.Run started, so closing it
            // would end the program.
            this.Hide();
            try
            {
                new mdiMain().Show();
            }
            catch (ObjectDisposedException)
            {
                // The main window ended the program while it loaded.
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
