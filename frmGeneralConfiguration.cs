/*
 * Lets an operator sort doors into three grids (entry, exit, and entry-exit) and save each grid's
 * door ids through the CSWorker, plus pick the controller used for emergency input and reset the
 * synchronisation time. On load, and again on Refresh, the door lists are fetched from csw and
 * written into the grids by loadDoors. The arrow buttons then move single rows between the entry
 * grid and one of the other two, so the grids themselves, not the ArrayList fields, hold the
 * edited state. Save reads the id column of every grid and sends one list per configuration key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    public partial class frmGeneralConfiguration : Form
    {
        /// <summary>
        /// Shared by every handler; Load calls init on it before any other call from this form.
        /// </summary>
        private CSWorker csw = new CSWorker();

        /// <summary>
        /// Last lists fetched for each grid; they only feed loadDoors, and moving rows does not
        /// change them.
        /// </summary>
        private System.Collections.ArrayList Indoors=new System.Collections.ArrayList();
        private System.Collections.ArrayList Outdoors=new System.Collections.ArrayList();
        private System.Collections.ArrayList InOutdoors=new System.Collections.ArrayList();

        public frmGeneralConfiguration()
        {
            InitializeComponent();
        }

        private void frmGeneralConfiguration_Load(object sender, EventArgs e)
        {
            
            csw.init();
            // Fills the controller combo that btnEmergencySave_Click later reads through its Text.
            csw.FillCombo(cmbControllers, "controller", "controllerid", "controllerid");
            
            Indoors=csw.UpdateInDoors();
            loadDoors(Indoors,dgvEntryDoors);

            Outdoors=csw.getDoors4Config("OutDoorIds");
            loadDoors(Outdoors,dgvExitDoors);

            InOutdoors=csw.getDoors4Config("InOutDoorIds");
            loadDoors(InOutdoors,dgvEntryExitDoor);

        }

        /// <summary>
        /// Rebuilds a grid from scratch, so an empty list leaves an empty grid. Each element is
        /// cast to Door; any other type throws InvalidCastException out of the foreach.
        /// </summary>
        private void loadDoors(System.Collections.ArrayList doors,DataGridView dgv)
        {
            dgv.Rows.Clear();
            foreach (Door d in doors)
            {
                dgv.Rows.Add();
                // Because the designer sets AllowUserToAddRows to false, the last row is always
                // the one just added.
                dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = d.DoorId;
                dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = d.Name;
                dgv.Rows[dgv.Rows.Count - 1].ReadOnly = true;
            }
        }

        /// <summary>
        /// Moves the selected entry door to the exit list. The values are copied before the source
        /// row is removed, since the selection is gone afterwards. With nothing selected, nothing
        /// is moved.
        /// </summary>
        private void btnExitIn_Click(object sender, EventArgs e)
        {
            if (dgvEntryDoors.SelectedRows.Count > 0)
            {
                try
                {
                    dgvExitDoors.Rows.Add();
                    dgvExitDoors.Rows[dgvExitDoors.Rows.Count - 1].Cells[0].Value = dgvEntryDoors.SelectedRows[0].Cells[0].Value;
                    dgvExitDoors.Rows[dgvExitDoors.Rows.Count - 1].Cells[1].Value = dgvEntryDoors.SelectedRows[0].Cells[1].Value;
                    dgvEntryDoors.Rows.Remove(dgvEntryDoors.SelectedRows[0]);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
            }
        }

        /// <summary>
        /// Reverse of btnExitIn_Click: copies the selected exit door back to the end of the entry
        /// grid, then removes it from the exit grid.
        /// </summary>
        private void btnExitOut_Click(object sender, EventArgs e)
        {
            if (dgvExitDoors.SelectedRows.Count > 0)
            {
                try
                {
                    dgvEntryDoors.Rows.Add();
                    dgvEntryDoors.Rows[dgvEntryDoors.Rows.Count - 1].Cells[0].Value = dgvExitDoors.SelectedRows[0].Cells[0].Value;
                    dgvEntryDoors.Rows[dgvEntryDoors.Rows.Count - 1].Cells[1].Value = dgvExitDoors.SelectedRows[0].Cells[1].Value;
                    dgvExitDoors.Rows.Remove(dgvExitDoors.SelectedRows[0]);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
            }
        }

        /// <summary>
        /// Same move as btnExitIn_Click, but the target is the entry-exit grid.
        /// </summary>
        private void btnEntrExitIn_Click(object sender, EventArgs e)
        {
            if (dgvEntryDoors.SelectedRows.Count > 0)
            {
                try
                {
                    dgvEntryExitDoor.Rows.Add();
                    dgvEntryExitDoor.Rows[dgvEntryExitDoor.Rows.Count - 1].Cells[0].Value = dgvEntryDoors.SelectedRows[0].Cells[0].Value;
                    dgvEntryExitDoor.Rows[dgvEntryExitDoor.Rows.Count - 1].Cells[1].Value = dgvEntryDoors.SelectedRows[0].Cells[1].Value;
                    dgvEntryDoors.Rows.Remove(dgvEntryDoors.SelectedRows[0]);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
            }
        }

        /// <summary>
        /// Returns the selected entry-exit door to the entry grid.
        /// </summary>
        private void btnEntryExitOut_Click(object sender, EventArgs e)
        {
            if (dgvEntryExitDoor.SelectedRows.Count > 0)
            {
                try
                {
                    dgvEntryDoors.Rows.Add();
                    dgvEntryDoors.Rows[dgvEntryDoors.Rows.Count - 1].Cells[0].Value = dgvEntryExitDoor.SelectedRows[0].Cells[0].Value;
                    dgvEntryDoors.Rows[dgvEntryDoors.Rows.Count - 1].Cells[1].Value = dgvEntryExitDoor.SelectedRows[0].Cells[1].Value;
                    dgvEntryExitDoor.Rows.Remove(dgvEntryExitDoor.SelectedRows[0]);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
            }
        }

        private void btnDoorsSave_Click(object sender, EventArgs e)
        {
            try
            {
                // One list is reused for all three keys and emptied between calls.
                System.Collections.ArrayList doorids=new System.Collections.ArrayList();
                
                foreach (DataGridViewRow dr in dgvEntryDoors.Rows)
                {
                    // An empty Id cell makes ToString throw; the catch shows the message, and any
                    // key already sent before that point stays saved.
                    doorids.Add(dr.Cells[0].Value.ToString());
                }
                csw.DoorInOutConfig(doorids, "InDoorIds");

                doorids.Clear();
                foreach (DataGridViewRow dr in dgvExitDoors.Rows)
                { 
                    doorids.Add(dr.Cells[0].Value.ToString());
                }
                csw.DoorInOutConfig(doorids, "OutDoorIds");

                doorids.Clear();
                foreach (DataGridViewRow dr in dgvEntryExitDoor.Rows)
                {
                    doorids.Add(dr.Cells[0].Value.ToString());
                }
                csw.DoorInOutConfig(doorids,"InOutDoorIds");

            }
            catch(Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Discards every unsaved move by reloading all three grids from csw.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Indoors = csw.getDoors4Config("IndoorIds");
            loadDoors(Indoors, dgvEntryDoors);

            Outdoors = csw.getDoors4Config("OutDoorIds");
            loadDoors(Outdoors, dgvExitDoors);

            InOutdoors = csw.getDoors4Config("InOutDoorIds");
            loadDoors(InOutdoors, dgvEntryExitDoor);

        }

        private void btnEmergencySave_Click(object sender, EventArgs e)
        {
            // Defaults used when the lookup below fails or the make is not Matrix.
            int EmergencyDoorNo = 911;
            int EmergencyBit = 0;
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text, and the silent catch keeps
                // the defaults.
                Controller con=csw.getController(Convert.ToInt32(cmbControllers.Text));
                if (con.ControllerMakeId == (int)eMAKE.Matrix)
                {
                    EmergencyDoorNo = 921;
                    EmergencyBit = 32;
                }
                else
                {
                    EmergencyDoorNo = 911;
                    EmergencyBit = 0;
                }
            }
            catch 
            { 
            
            }
            
            try
            {
                // The saved value is controller, bit, 0, door number, 0, 0; for example controller
                // 5 of the Matrix make gives "5,32,0,921,0,0", and any other make gives
                // "5,0,0,911,0,0". Empty combo text saves nothing.
                if (cmbControllers.Text != "")
                    csw.UpdateConfig("EmergencyInput", cmbControllers.Text + "," + EmergencyBit + ",0," + EmergencyDoorNo +",0,0");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

        }

        private void btnResetSyncTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes a fixed timestamp string to the synctime setting; failures are shown in a
                // message box.
                csw.UpdateConfig("synctime", "2000-01-01 00:00:00");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
    }
}
