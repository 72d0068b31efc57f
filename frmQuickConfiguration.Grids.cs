/*
 * Builds and checks the quick-configuration grids for controllers, reader interfaces, doors and
 * areas. The controller list gives counts per controller make. btnRIOk_Click turns those counts
 * into generated rows on dgvControllerreaderInterface, and
 * dgvControllerreaderInterface_CellValueChanged checks each edit to the door columns (7 to 9), the
 * shared controller settings (3 to 5) and the emergency column (10). LoadAllColumns and
 * FillControllerReaderInterfaceDetails rebuild columns 7 to 10 before rows are loaded, because the
 * handlers read those cells by fixed index. The group Enter handlers add combo columns on first
 * entry and use focusedGroups to avoid reloading while the focus stays inside a group.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
namespace Soltator.CentralStation
{
	public partial class frmQuickConfiguration : System.Windows.Forms.Form
	{
        #region Initialization

        /// <summary>
        /// Reads each controller count from column 0 of the controller list and appends one
        /// generated interface row per unit after the existing rows. Controller ids continue from
        /// the last id in the grid. A count field is only assigned when its row parses, so a row
        /// that fails keeps that field's earlier value. Row colouring at the end runs whether or
        /// not the interface details pass validation.
        /// </summary>
        private void btnRIOk_Click(object sender, System.EventArgs e)
        {
            // Only rows whose "name" cell holds one of the five make strings set a count; other
            // rows are ignored.
            foreach (DataGridViewRow dgvr in dgvControllerList.Rows)
            {
                try
                {
                    if (dgvr.Cells["name"].Value.ToString() == "HID-V1000")
                    {
                        NoOfV1000 = int.Parse(dgvr.Cells[0].Value.ToString());
                    }
                    if (dgvr.Cells["name"].Value.ToString() == "HID-V2000")
                    {
                        NoOfV2000 = int.Parse(dgvr.Cells[0].Value.ToString());
                    }
                    if (dgvr.Cells["name"].Value.ToString() == "HID-V100")
                    {
                        NoOfV100 = int.Parse(dgvr.Cells[0].Value.ToString());
                    }
                    if (dgvr.Cells["name"].Value.ToString() == "HID-E400")
                    {
                        NoOfE400 = int.Parse(dgvr.Cells[0].Value.ToString());
                    }
                    if (dgvr.Cells["name"].Value.ToString() == "HID-ER40")
                    {
                        NoOfER40 = int.Parse(dgvr.Cells[0].Value.ToString());
                    }
                }
                catch
                {
                    // Shown once for each row that fails to parse, and the loop goes on to the
                    // next row.
                    MessageBox.Show("Please enter valid no of controllers.");
                }
            }
                // Rows are generated only when validInterfaceDetails returns true; the colouring
                // loop below is outside this block.
                if (validInterfaceDetails())
                {
                    PortNo = int.Parse(txtDefaultPortNumber.Text);
                    // The four address boxes are joined with dots. Every generated row gets this
                    // same address and PortNo.
                    string ipAddress = txtDefaultIPAddress1.Text + "." + txtDefaultIPAddress2.Text + "." + txtDefaultIPAddress3.Text + "." + txtDefaultIPAddress4.Text;
                    int lastIndex = 0;
                    try
                    {
                        // Takes the controller id from column 0 of the last row. On an empty grid,
                        // Rows.Count - 1 is -1 and the lookup throws, so lastIndex falls back to 0
                        // and ids start at 1.
                        lastIndex = int.Parse(dgvControllerreaderInterface.Rows[dgvControllerreaderInterface.Rows.Count - 1].Cells[0].Value.ToString());
                    }
                    catch
                    {
                        lastIndex = 0;
                    }

                    // V100 rows are capped at 32 per V1000. For example, 2 V1000 and 70 V100 give
                    // 64 rows, and j = 64..69 add nothing.
                    int maxV100Rows = (NoOfV1000 * 32);
                    int rowIndex = 0;
                    int interfaceNo = 0;
                    // New rows go after the existing ones, so each is written by its index and
                    // rowIndex moves on by one per added row.
                    rowIndex = dgvControllerreaderInterface.Rows.Count;
                    for (int j = 0; j < NoOfV100; j++)
                    {

                        if (j < maxV100Rows)
                        {
                            dgvControllerreaderInterface.Rows.Add();
                            // This groups V100 rows 32 per V1000 controller id, numbered on from
                            // the grid's last id. For example, on an empty grid j = 0..31 gives id
                            // 1, j = 32..63 gives id 2, and j = 64 gives id 3.
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[0].Value = lastIndex + 1 + (j / 32);
                            // The first 32 rows use j itself as the interface number. After that,
                            // interfaceNo counts 0..31 again for each following V1000. For
                            // example, j = 32 gives 0, j = 63 gives 31 and j = 64 gives 0.
                            if(j < 32)
                            {
                                dgvControllerreaderInterface.Rows[rowIndex].Cells[1].Value = j;
                            }
                            else
                            {
                                dgvControllerreaderInterface.Rows[rowIndex].Cells[1].Value = interfaceNo;
                                interfaceNo = interfaceNo + 1;
                                if(interfaceNo == 32)
                                {
                                    interfaceNo = 0;
                                }
                            }
                            // Column 2 is the controller make and column 6 is the interface make,
                            // so V100 rows are listed under an HID-V1000 controller. Columns 7 to
                            // 9 start at "-", which the change handler treats as "no door".
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[2].Value = "HID-V1000";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[4].Value = ipAddress;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[5].Value = PortNo;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[6].Value = "HID-V100";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[8].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[7].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[9].Value = "-";
                            rowIndex++;
                        }
                    }

                    // V2000, ER40 and E400 ids follow on after the V1000 ids, in that order. For
                    // example, on an empty grid with 2 V1000, 1 V2000 and 2 ER40, the V2000 gets
                    // id 3 and the ER40s get 4 and 5.
                    lastIndex = lastIndex + NoOfV1000;
                    // Each make has its own try with an empty catch. An exception stops adding
                    // rows of that make, but the next make is still added.
                    try
                    {
                        for (int j = 0; j < NoOfV2000; j++)
                        {
                            // lastIndex is increased before it is written, so each V2000 gets its
                            // own consecutive id with a single interface 0.
                            dgvControllerreaderInterface.Rows.Add(1);
                            lastIndex++;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[0].Value = lastIndex;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[1].Value = 0;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[2].Value = "HID-V2000";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[6].Value = "HID-V2000";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[4].Value = ipAddress;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[5].Value = PortNo;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[7].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[8].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[9].Value = "-";
                            rowIndex++;
                        }
                    }
                    catch
                    {
                    }
                    // Same pattern as the V2000 loop: one row per ER40 controller, interface 0,
                    // with the next free id.
                    try
                    {
                        for (int j = 0; j < NoOfER40; j++)
                        {
                            dgvControllerreaderInterface.Rows.Add(1);
                            lastIndex++;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[0].Value = lastIndex;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[1].Value = 0;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[2].Value = "HID-ER40";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[6].Value = "HID-ER40";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[4].Value = ipAddress;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[5].Value = PortNo;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[7].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[8].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[9].Value = "-";
                            rowIndex++;
                        }
                    }
                    catch
                    {
                    }
                    // E400 rows come last, so their ids follow the ER40 ids.
                    try
                    {
                        for (int j = 0; j < NoOfE400; j++)
                        {
                            dgvControllerreaderInterface.Rows.Add(1);
                            lastIndex++;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[0].Value = lastIndex;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[1].Value = 0;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[2].Value = "HID-E400";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[6].Value = "HID-E400";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[4].Value = ipAddress;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[5].Value = PortNo;
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[7].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[8].Value = "-";
                            dgvControllerreaderInterface.Rows[rowIndex].Cells[9].Value = "-";
                            rowIndex++;
                        }
                    }
                    catch
                    {
                    }
                }
                // Shades each row by the parity of its controller id, so all rows of one
                // controller share a colour and neighbouring controllers alternate. For example,
                // ids 1, 2 and 3 give grey, white and grey. Column 0 of every row must parse as an
                // integer, or this loop throws.
                foreach (DataGridViewRow row in dgvControllerreaderInterface.Rows)
                {
                    foreach (DataGridViewCell dgcell in row.Cells)
                    {
                        if ((int.Parse((row.Cells[0].Value).ToString()) % 2) == 0)
                        {
                            dgcell.Style.BackColor = Color.White;
                        }
                        else
                        {
                            dgcell.Style.BackColor = Color.LightGray;
                        }
                    }
                }
        }

        /// <summary>
        /// Checks every edit to the interface grid in a fixed order and resets a rejected cell to
        /// "-" (column 10 to 0). Setting a cell value raises this handler again for that cell, and
        /// the "-" checks let that nested call pass without new messages. Any exception, such as
        /// ToString on an empty cell, is caught once at the end and reported with the column and
        /// row.
        /// </summary>
        private void dgvControllerreaderInterface_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // On E400 and ER40 rows, column 7 rejects every value except "-", "0" and "1".
                if (e.ColumnIndex == 7 && e.RowIndex >= 0 && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value.ToString() != "-" && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value.ToString() != "0" && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value.ToString() != "1")
                {
                    string makeName = dgvControllerreaderInterface.Rows[e.RowIndex].Cells[2].Value.ToString();
                    if (makeName == "HID-E400" || makeName == "HID-ER40")
                    {
                        MessageBox.Show("Controllers HID-E400 and HID-ER40 have single reader interface for Door Type CIFO.You can not apply it to a door with type CICO");
                        dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value = "-";
                        return;
                    }
                }
                // On E400 and ER40 rows, column 9 accepts only "-", so these makes can hold a door
                // only in column 8 of the two-door pair.
                if(e.ColumnIndex == 9 && e.RowIndex >= 0 && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[9].Value.ToString() != "-")
                {
                    string makeName = dgvControllerreaderInterface.Rows[e.RowIndex].Cells[2].Value.ToString();
                    if (makeName == "HID-E400" || makeName == "HID-ER40")
                    {
                        MessageBox.Show("Controllers HID-E400 and HID-ER40 have only single reader interface for Door Type CIFO.You can not assign door to second reader interface.");
                        dgvControllerreaderInterface.Rows[e.RowIndex].Cells[9].Value = "-";
                        return;
                    }
                }
                // A row holds either one door in column 7 or up to two doors in columns 8 and 9.
                // Choosing a column 7 door clears the other two cells.
                if (e.ColumnIndex == 7)
                {
                    if (e.RowIndex >= 0 && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value.ToString() != "-")
                    {
                        dgvControllerreaderInterface.Rows[e.RowIndex].Cells[8].Value = "-";
                        dgvControllerreaderInterface.Rows[e.RowIndex].Cells[9].Value = "-";
                    }
                    // A door in column 7 must not appear in column 7 of any other row. A duplicate
                    // is reset to "-", and after that the check no longer matches, so the message
                    // shows once.
                    foreach (DataGridViewRow dgrow in dgvControllerreaderInterface.Rows)
                    {
                        if (e.RowIndex != dgrow.Index && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value.ToString() != "-")
                        {
                            if (dgrow.Cells[7].Value != null && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value.ToString() == dgrow.Cells[7].Value.ToString())
                            {
                                MessageBox.Show("Once door is selected, it should not be selected again.");
                                dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value = "-";
                            }
                        }
                    }
                }
                // The reverse rule: a door in column 8 or 9 clears column 7. The inner catch skips
                // rows whose cells are still empty.
                if (e.ColumnIndex == 8 || e.ColumnIndex == 9)
                {
                    try
                    {
                        if (e.RowIndex >= 0)
                        {
                            if (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[8].Value.ToString() != "-" || dgvControllerreaderInterface.Rows[e.RowIndex].Cells[9].Value.ToString() != "-")
                            {
                                dgvControllerreaderInterface.Rows[e.RowIndex].Cells[7].Value = "-";
                            }
                        }
                    }
                    catch
                    { 
                    }
                    // A column 8 door is checked against column 8 of other rows and against column
                    // 9 of every row, the same row included. So one door cannot fill both halves
                    // of a pair. The loop stops at the first conflict.
                    foreach (DataGridViewRow dgrow in dgvControllerreaderInterface.Rows)
                    {
                        if (e.ColumnIndex == 8)
                        {
                            if (e.RowIndex != dgrow.Index && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "-")
                            {
                                if (dgrow.Cells[8].Value != null && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == dgrow.Cells[8].Value.ToString())
                                {
                                    MessageBox.Show("Once door is selected, it should not be selected again.");
                                    dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                                    break;
                                }
                            }
                            if (dgrow.Cells[9].Value != null && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "-")
                            {
                                if (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == dgrow.Cells[9].Value.ToString())
                                {
                                    MessageBox.Show("Once door is selected, it should not be selected again.");
                                    dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                                    break;
                                }
                            }
                        }
                        // Mirror of the column 8 checks: column 9 against column 9 of other rows
                        // and against column 8 of every row.
                        if (e.ColumnIndex == 9)
                        {
                            if (e.RowIndex != dgrow.Index && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "-")
                            {
                                if (dgrow.Cells[9].Value != null && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == dgrow.Cells[9].Value.ToString())
                                {
                                    MessageBox.Show("Once door is selected, it should not be selected again.");
                                    dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                                    break;
                                }
                            }
                            if (dgrow.Cells[8].Value != null && dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "-")
                            {
                                if (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == dgrow.Cells[8].Value.ToString())
                                {
                                    MessageBox.Show("Once door is selected, it should not be selected again.");
                                    dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                                    break;
                                }
                            }
                        }
                    }
                }
                // Finds the chosen door by matching its value against column 1 of the door grid.
                // The door's In and Out reader makes are then checked against the controller make.
                if (e.ColumnIndex == 7 || e.ColumnIndex == 8 || e.ColumnIndex == 9)
                {
                    if (e.RowIndex >= 0)
                    {
                        string doorId = dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        string makeName = dgvControllerreaderInterface.Rows[e.RowIndex].Cells[2].Value.ToString();
                        foreach (DataGridViewRow dgrow in dgvDoorDetails.Rows)
                        {
                            if (dgrow.Cells[1].Value.ToString() == doorId)
                            {
                                string inMake = dgrow.Cells[3].Value.ToString();
                                string outMake = dgrow.Cells[4].Value.ToString();
                                // An ER40 controller takes only doors whose In and Out makes are
                                // each ER40 or "-". Every other make rejects a door with an ER40
                                // reader on either side.
                                if (makeName == "HID-ER40")
                                {
                                    if (!(inMake == "HID-ER40" || inMake == "-") || !(outMake == "HID-ER40" || outMake == "-"))
                                    {
                                        MessageBox.Show("Please Enter Door with ReaderMake ER40");
                                        dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                                    }
                                }
                                else
                                {
                                    if (inMake == "HID-ER40" || outMake == "HID-ER40")
                                    {
                                        MessageBox.Show("You should enter door with ER40 in corresponding controller and not here.");
                                        dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                                    }
                                }
                            }
                        }
                    }
                }
                // Edits to the serial number, IP address or port are copied to every row with the
                // same controller id, since these belong to the controller and not to one
                // interface.
                if ((e.RowIndex > -1) && (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null))
                {
                    string serialNumber = "";
                    string ipAddress = "";

                    if (e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5)
                    {
                        if (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[3].Value != null)
                        {
                            serialNumber = dgvControllerreaderInterface.Rows[e.RowIndex].Cells[3].Value.ToString();
                        }
                        if (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[4].Value != null)
                        {
                            ipAddress = dgvControllerreaderInterface.Rows[e.RowIndex].Cells[4].Value.ToString();
                        }
                        // Convert.ToInt32 turns an empty cell into 0, so rows without an id are
                        // grouped together under id 0.
                        int controllerId = System.Convert.ToInt32(dgvControllerreaderInterface.Rows[e.RowIndex].Cells[0].Value);
                        int portNo = System.Convert.ToInt32(dgvControllerreaderInterface.Rows[e.RowIndex].Cells[5].Value);
                        foreach (DataGridViewRow row in dgvControllerreaderInterface.Rows)
                        {
                            if (System.Convert.ToInt32(row.Cells[0].Value) == controllerId)
                            {
                                // Set only when different: Mono raises CellValueChanged for an equal value too.
                                if (!Equals(row.Cells[3].Value, serialNumber)) row.Cells[3].Value = serialNumber;
                                // Each write raises this handler again for that row. The values
                                // then already match, so the nested call writes nothing further.
                                if (!Equals(row.Cells[4].Value, ipAddress)) row.Cells[4].Value = ipAddress;
                                if (!Equals(row.Cells[5].Value, portNo)) row.Cells[5].Value = portNo;
                            }
                        }
                    }

                    // The emergency check box may be set only on E400 or ER40 rows. On any other
                    // make, a checked box is reset to 0 after the message.
                    if (e.ColumnIndex == 10 && e.RowIndex >= 0)
                    {
                        string makeName = dgvControllerreaderInterface.Rows[e.RowIndex].Cells[2].Value.ToString();
                        if (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[10].Value != null)
                        {
                            if (dgvControllerreaderInterface.Rows[e.RowIndex].Cells[10].Value.ToString().ToLower() == "true")
                            {
                                if (makeName != "HID-E400" && makeName != "HID-ER40")
                                {
                                    MessageBox.Show("You can set emergancy for controller E400 or ER-40 only.");
                                    dgvControllerreaderInterface.Rows[e.RowIndex].Cells[10].Value = 0;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while column is " + e.ColumnIndex + " and row is " + e.RowIndex + ".\n" + ex.Message);
            }
        }

		/// <summary>
		/// Prepares every grid's extra columns and reloads the door grid. Door-grid combo columns
		/// are added only while it has just its three bound columns. The interface grid's columns 7
		/// to 10 are rebuilt on each call, so they pick up the current door lists.
		/// </summary>
		public void LoadAllColumns()
        {
			if (dgvDoorDetails.ColumnCount == 3)
			{
				// These In and Out lists come from fixed values. groupDoor_Enter builds the same
				// columns from the readermake table instead. Both add them only at three columns,
				// so whichever runs first decides the choices.
				cswQuickConfiguration.addComboxColumns("select 0 as readermakeid, '-' as name union select 1 as readermakeid, 'Weigand' as name union select 2 as readermakeid, 'Weigand1' as name union select 3 as readermakeid, 'HID-ER40' as name","In",3,"name",dgvDoorDetails);
				cswQuickConfiguration.addComboxColumns("select 0 as readermakeid, '-' as name union select 1 as readermakeid, 'Weigand' as name union select 2 as readermakeid, 'Weigand1' as name union select 3 as readermakeid, 'HID-ER40' as name","Out",4,"name",dgvDoorDetails);
			}
            
                // Door details and door lists are reloaded before columns 7 to 9 are rebuilt from
                // DoorListCICO and DoorListCIFO below.
                FillDoorDetails();
                FillDoorsInComboBox();
            // Seven columns means only the bound query columns are present, so the three door
            // columns and the check box are added at indexes 7 to 10.
            if (dgvControllerreaderInterface.ColumnCount == 7)
            {
                
                addComboxColumnsInForm(DoorListCICO, "Single CICO Door", 7);
                addComboxColumnsInForm(DoorListCIFO, "Two Door- Door 1   /(CIFO Door)", 8);
                addComboxColumnsInForm(DoorListCIFO, "Two Door- Door 2    /(CIFO Door)", 9);

                DataGridViewCheckBoxColumn emergancy = new DataGridViewCheckBoxColumn();
                emergancy.Name = "emergancy";
                emergancy.HeaderText = " Set Emergancy";
                dgvControllerreaderInterface.Columns.Insert(10,emergancy);
            }
            else
            {
                // Columns are removed from the highest index down. Removing index 7 first would
                // shift the others and remove the wrong columns.
                dgvControllerreaderInterface.Columns.RemoveAt(10);
                dgvControllerreaderInterface.Columns.RemoveAt(9);
                dgvControllerreaderInterface.Columns.RemoveAt(8);
                dgvControllerreaderInterface.Columns.RemoveAt(7);

                addComboxColumnsInForm(DoorListCICO, "Single CICO Door", 7);
                addComboxColumnsInForm(DoorListCIFO, "Two Door- Door 1   /(CIFO Door)", 8);
                addComboxColumnsInForm(DoorListCIFO, "Two Door- Door 2    /(CIFO Door)", 9);

                DataGridViewCheckBoxColumn emergancy = new DataGridViewCheckBoxColumn();
                emergancy.Name = "emergancy";
                emergancy.HeaderText = " Set Emergancy";
                dgvControllerreaderInterface.Columns.Insert(10, emergancy);
            }
            foreach (DataGridViewRow dgvrow in dgvControllerList.Rows)
            {
                // Empty count cells are set to 0, so btnRIOk_Click can parse column 0 for rows the
                // user never touched.
                if (dgvrow.Cells[0].Value == null)
                {
                    dgvrow.Cells[0].Value = 0;
                }
            }
                if (dgvAreaSchedule.ColumnCount == 0) 
                {
                    cswQuickConfiguration.addComboxColumns("SELECT name FROM area", "Area", 0, "name", dgvAreaSchedule);
                    // This Schedule column lists schedule ids other than 0.
                    // groupAccessGroupDetails_Enter lists schedule names, and each adds its
                    // columns only while the grid has none.
                    cswQuickConfiguration.addComboxColumns("SELECT scheduleid FROM schedule WHERE scheduleid<>0", "Schedule", 1, "scheduleid", dgvAreaSchedule);
                }
            if (dgvArea.ColumnCount == 3)
            {
                cswQuickConfiguration.addComboxColumns("SELECT name FROM antipassbacktype", "AntiPassbackType", 3, "name", dgvArea);
                cswQuickConfiguration.addComboxColumns("SELECT name FROM antipasspackactiontype", "AntiPasspackActionType", 4, "name", dgvArea);
                cswQuickConfiguration.addComboxColumns("SELECT name FROM behaviortype", "BehaviorType", 5, "name", dgvArea);
            }
            
        }
        
        /// <summary>
        /// Loads the interface grid, the area grid and the holiday groups, in that order.
        /// </summary>
        public void FillAllDataGrids()
        {
            FillControllerReaderInterfaceDetails();
            FillAreaDetails();
            cswQuickConfiguration.FillData(dgvHolidayList, "holidaygroup");
            // Mono raises no RowsAdded for bound rows, so the holiday groups are enabled here.
            dgvHolidayList_RowsAdded(dgvHolidayList, null);
        }

		/// <summary>
		/// The query returns each door's id, name and behaviour once. Its inner joins to reader and
		/// readermake limit it to doors with at least one reader. Columns 3 and 4 must already
		/// exist, because they are filled per door from AddColumnData4Door with "In" and "Out".
		/// </summary>
		public void FillDoorDetails()
		{
			cswQuickConfiguration.FillDatagridColumns(dgvDoorDetails," SELECT DISTINCT d.doorid ,d.name ,b.name FROM Door AS d JOIN behaviortype AS b ON b.behaviortypeid=d.behaviortypeid JOIN reader AS r ON r.doorid=d.doorid JOIN readermake AS rm ON rm.readermakeid=r.readermakeid ORDER BY doorid ASC");
			foreach (DataGridViewRow dgvr in dgvDoorDetails.Rows)
			{
				dgvr.Cells[3].Value = cswQuickConfiguration.AddColumnData4Door(int.Parse(dgvr.Cells[0].Value.ToString()),"In");
				dgvr.Cells[4].Value = cswQuickConfiguration.AddColumnData4Door(int.Parse(dgvr.Cells[0].Value.ToString()),"Out");
			}
			// Loaded doors are made read-only after their reader makes are filled in.
			foreach (DataGridViewRow dgvr in dgvDoorDetails.Rows)
			{
				dgvr.ReadOnly = true;
			}
		}
		
		/// <summary>
		/// Rebuilds columns 7 to 10 the same way as LoadAllColumns. It then binds the first seven
		/// columns from the controller and reader-interface query and fills the door and emergency
		/// cells for each row. Loaded rows are then coloured by controller id and locked.
		/// </summary>
		public void FillControllerReaderInterfaceDetails()
        {
            FillDoorsInComboBox();
			if (dgvControllerreaderInterface.ColumnCount == 7)
			{				
				addComboxColumnsInForm(DoorListCICO,"Single CICO Door",7);
				addComboxColumnsInForm(DoorListCIFO,"Two Door- Door 1   /(CIFO Door)",8);
				addComboxColumnsInForm(DoorListCIFO,"Two Door- Door 2    /(CIFO Door)",9);
                DataGridViewCheckBoxColumn emergancy = new DataGridViewCheckBoxColumn();
                emergancy.Name = "emergancy";
                emergancy.HeaderText = " Set Emergancy";
                dgvControllerreaderInterface.Columns.Insert(10, emergancy);
            }
			else
			{
                dgvControllerreaderInterface.Columns.RemoveAt(10);

				dgvControllerreaderInterface.Columns.RemoveAt(9);
				dgvControllerreaderInterface.Columns.RemoveAt(8);
				dgvControllerreaderInterface.Columns.RemoveAt(7);
				addComboxColumnsInForm(DoorListCICO,"Single CICO Door",7);
				addComboxColumnsInForm(DoorListCIFO,"Two Door- Door 1   /(CIFO Door)",8);
				addComboxColumnsInForm(DoorListCIFO,"Two Door- Door 2    /(CIFO Door)",9);
                DataGridViewCheckBoxColumn emergancy = new DataGridViewCheckBoxColumn();
                emergancy.Name = "emergancy";
                emergancy.HeaderText = " Set Emergancy";
                dgvControllerreaderInterface.Columns.Insert(10, emergancy);
            }
            foreach (DataGridViewRow dgvrow in dgvControllerList.Rows)
            {
                if (dgvrow.Cells[0].Value == null)
                {
                    dgvrow.Cells[0].Value = 0;
                }
            }
			// The seven selected fields fill columns 0 to 6 in order: controller id, interface id,
			// controller make, serial, IP, port and interface make.
			cswQuickConfiguration.FillDatagridColumns(dgvControllerreaderInterface,"SELECT DISTINCT c.controllerid,ri.readerinterfaceid,cm.name,c.serialnumber,c.ipaddress,c.portno,rm.name FROM controller AS c JOIN controllermake AS cm ON c.controllermakeid=cm.controllermakeid JOIN readerinterface AS ri ON ri.controllerid=c.controllerid JOIN readerinterfacemake AS rm ON ri.readerinterfacemakeid=rm.readerinterfacemakeid ORDER BY c.controllerid ASC");
			foreach (DataGridViewRow dgvr0 in dgvControllerreaderInterface.Rows)
			{
				dgvr0.Cells[9].Value = "-";
				dgvr0.Cells[7].Value = "-";
                dgvr0.Cells[8].Value = "-";
                // The lookup with 2 fills the pair columns 8 and 9 from the first two list
                // entries. The lookup with 3 below fills column 7 from its first entry. The
                // indexing expects the returned lists to hold that many entries.
                ArrayList ValList = cswQuickConfiguration.AddColumnData4ControllerReaderInterface(int.Parse(dgvr0.Cells[0].Value.ToString()), 2, int.Parse(dgvr0.Cells[1].Value.ToString()));
                dgvr0.Cells[8].Value = ValList[0].ToString();
                dgvr0.Cells[9].Value = ValList[1].ToString();
                ValList.Clear();
                ValList = cswQuickConfiguration.AddColumnData4ControllerReaderInterface(int.Parse(dgvr0.Cells[0].Value.ToString()), 3, int.Parse(dgvr0.Cells[1].Value.ToString()));
                dgvr0.Cells[7].Value = ValList[0].ToString();
                // Column 10 takes EmergancyAlarm from the ControllerList entry with the same id.
                // If several match, the last one wins; if none match, the cell keeps its value.
                foreach(Controller dr in ControllerList)
                {
                    if(Convert.ToInt32(dgvr0.Cells[0].Value) == dr.ControllerId)
                    {
                        dgvr0.Cells[10].Value = dr.EmergancyAlarm;
                    }
                }
            }
			foreach (DataGridViewRow dgvr in dgvControllerreaderInterface.Rows)
			{
				foreach (DataGridViewCell dgcell in dgvr.Cells)
				{
					if ((int.Parse((dgvr.Cells[0].Value).ToString()) % 2) == 0)
					{
						dgcell.Style.BackColor = Color.White;
					}
					else
					{
						dgcell.Style.BackColor = Color.LightGray;
					}
				}
			}
			// Only the rows loaded here are locked. Rows added later by btnRIOk_Click are not
			// marked read-only.
			foreach (DataGridViewRow dgvr in dgvControllerreaderInterface.Rows)
			{
				dgvr.ReadOnly = true;
			}
        }

        /// <summary>
        /// Binds area id, name, antipassback timeout, type, action and behaviour names. The inner
        /// joins leave out any area whose type ids have no match. The rows are then made read-only.
        /// </summary>
        public void FillAreaDetails()
        {
            cswQuickConfiguration.FillDatagridColumns(dgvArea, "SELECT a.areaid,a.name,a.antipassbacktimeout,aptype.name,apaction.name,b.name FROM area AS a JOIN antipassbacktype AS aptype ON aptype.antipassbacktypeid=a.antipassbacktypeid JOIN antipasspackactiontype AS apaction ON apaction.antipasspackactiontypeid=a.antipasspackactiontypeid JOIN behaviortype AS b ON b.behaviortypeid=a.behaviortypeid");
			foreach (DataGridViewRow dgvr in dgvArea.Rows)
			{
				dgvr.ReadOnly = true;
			}
        }

        #endregion

		/// <summary>
		/// Adds the In and Out reader-make columns from the readermake table, only while the door
		/// grid has its three bound columns.
		/// </summary>
		private void groupDoor_Enter(object sender, System.EventArgs e)
		{
			if (dgvDoorDetails.ColumnCount == 3)
			{
				cswQuickConfiguration.addComboxColumns("SELECT name FROM readermake","In",3,"name",dgvDoorDetails);
				cswQuickConfiguration.addComboxColumns("SELECT name FROM readermake","Out",4,"name",dgvDoorDetails);
			}			
		}
		
		#region Reader Interfaces Methods

        /// <summary>
        /// Reloads the interface grid when the focus enters from outside the group, and not on
        /// moves inside it.
        /// </summary>
        private void groupControllerreaderInterface_Enter(object sender, System.EventArgs e)
        {
            if (focusMovedWithin(groupControllerreaderInterface)) return;
            FillControllerReaderInterfaceDetails();			
        }

        /// <summary>
        /// Mono also raises a group's Enter when the focus only moves from one of its controls to
        /// another; .NET raises it only when the focus comes from outside. The groups that reload
        /// on Enter are kept here while the focus is inside them (their Leave removes them), so
        /// such an Enter does not reload the group and lose what was typed in it.
        /// </summary>
        private ArrayList focusedGroups = new ArrayList();

        /// <summary>
        /// Returns true if the group is already recorded as focused. Otherwise it records the group
        /// and returns false, so only the first Enter reloads. This depends on group_Leave being
        /// attached to the group's Leave event; without it the group stays recorded and later
        /// entries never reload.
        /// </summary>
        private bool focusMovedWithin(GroupBox group)
        {
            if (focusedGroups.Contains(group))
                return true;
            focusedGroups.Add(group);
            return false;
        }

        /// <summary>
        /// The sender is removed from the recorded groups. Removing a group that was never added
        /// does nothing.
        /// </summary>
        private void group_Leave(object sender, System.EventArgs e)
        {
            focusedGroups.Remove(sender);
        }
		
        #endregion

        #region AccessGroup Methods

        private void groupAccessGroupDetails_Enter(object sender, System.EventArgs e)
        {
            if (focusMovedWithin(groupAccessGroupDetails)) return;
            // The columns are rebuilt on entry while no rows are entered, so the Area and Schedule
            // lists match the current tables; clearing them would also drop entered rows.
            if (dgvAreaSchedule.ColumnCount == 0)
            {
                cswQuickConfiguration.addComboxColumns("SELECT name FROM area", "Area", 0, "name", dgvAreaSchedule);
                // Here the Schedule column lists schedule names, while LoadAllColumns lists ids.
                cswQuickConfiguration.addComboxColumns("SELECT name FROM schedule", "Schedule", 1, "name", dgvAreaSchedule);
            }
            else if (dgvAreaSchedule.Rows.Count == 0)
            {
                dgvAreaSchedule.Columns.Clear();
                cswQuickConfiguration.addComboxColumns("SELECT name FROM area", "Area", 0, "name", dgvAreaSchedule);
                cswQuickConfiguration.addComboxColumns("SELECT name FROM schedule", "Schedule", 1, "name", dgvAreaSchedule);
            }
        }

		#endregion

		#region Area Methods

		/// <summary>
		/// Adds the antipassback, action and behaviour combo columns while dgvArea has three
		/// columns. On every entry it also sets the check box from autoCreateAccessGroup.
		/// </summary>
		private void groupArea_Enter(object sender, System.EventArgs e)
		{
			if (dgvArea.ColumnCount == 3)
			{
				cswQuickConfiguration.addComboxColumns("SELECT name FROM antipassbacktype","AntiPassbackType",3,"name",dgvArea);
				cswQuickConfiguration.addComboxColumns("SELECT name FROM antipasspackactiontype","AntiPasspackActionType",4,"name",dgvArea);
				cswQuickConfiguration.addComboxColumns("SELECT name FROM behaviortype","BehaviorType",5,"name",dgvArea);

			}
            int autoCreateAccessGroupFlag = cswQuickConfiguration.autoCreateAccessGroup();
            // Flags 0 and 1 lock the check box, and 1 also checks it. Any other value unlocks it
            // and leaves its checked state as it was.
            if (autoCreateAccessGroupFlag == 1 || autoCreateAccessGroupFlag == 0)
            {
                chbCreateAccessGroup4Area.Enabled = false;
            }
            else
            {
                chbCreateAccessGroup4Area.Enabled = true;
            }
            if (autoCreateAccessGroupFlag == 1)
            {
                chbCreateAccessGroup4Area.Checked = true;
            }
		}

        /// <summary>
        /// Parses the area count and then the antipassback timeout into their fields. The first
        /// failure (empty, non-numeric or out-of-range text) shows a message, focuses that box and
        /// returns false. NoOfArea can therefore be updated even when the timeout is rejected.
        /// </summary>
        public bool ValidArea()
        {
            try
            {
                NoOfArea = int.Parse(txtNoOfArea.Text);
            }
            catch
            {
                MessageBox.Show("Please check the No of Area you have entered. It contains invalid text.");
                txtNoOfArea.Focus();
                return false;
            }
            try
            {
                AntiPassbackTimeOut = int.Parse(txtAntipassbackTimeout.Text);
            }
            catch
            {
                MessageBox.Show("Please check the AntipassbackTimeout you have entered. It contains invalid text.");
                txtAntipassbackTimeout.Focus();
                return false;
            }
            return true;
        }

        #endregion
	}
}
