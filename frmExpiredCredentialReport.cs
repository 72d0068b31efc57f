using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Report of assigned credentials whose holder's validity (leavingdate, "Valid Upto") has
    /// passed, with the same export as the All Credentials form.
    /// </summary>
    public partial class frmExpiredCredentialReport : Form
    {
        private CSWorker cswExpired = new CSWorker();

        public frmExpiredCredentialReport()
        {
            InitializeComponent();
        }

        private void frmExpiredCredentialReport_Load(object sender, EventArgs e)
        {
            cswExpired.init();
            fillExpiredCredentials();
        }

        private void fillExpiredCredentials()
        {
            string strsql = "SELECT c.credentialid, c.employeeid, e.name, d.name AS department, c.cardnumber, e.joiningdate, e.leavingdate AS validupto, c.deleted"
                + " FROM credential AS c JOIN sptodb" + cswExpired.Dot + "employee AS e ON e.employeeid=c.employeeid"
                + " JOIN sptodb" + cswExpired.Dot + "department AS d ON e.departmentid=d.departmentid"
                + " WHERE c.employeeid != 0 AND e.leavingdate < '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' ORDER BY e.leavingdate";
            cswExpired.FillDataQ(dgvExpiredCredentials, strsql);
            if (dgvExpiredCredentials.Rows.Count == 0)
                MessageBox.Show("No data to display.");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            fillExpiredCredentials();
        }

        private void btnExport2Exel_Click(object sender, EventArgs e)
        {
            Excel.Application excel = new Excel.Application();
            excel.Visible = false;
            Excel.Workbook workbook = excel.Workbooks.Add(true);
            Excel.Worksheet worksheet = (Excel.Worksheet)workbook.ActiveSheet;
            try
            {
                for (int i = 0; i < dgvExpiredCredentials.Columns.Count; i++)
                    worksheet.Cells[1, i + 1] = dgvExpiredCredentials.Columns[i].HeaderText;
                for (int rows = 0; rows < dgvExpiredCredentials.Rows.Count; rows++)
                    for (int colm = 0; colm < dgvExpiredCredentials.Columns.Count; colm++)
                    {
                        object value = dgvExpiredCredentials.Rows[rows].Cells[colm].Value;
                        worksheet.Cells[rows + 2, colm + 1] = value == null ? "" : value.ToString();
                    }
                excel.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            excel.UserControl = true;
        }
    }
}
