/*
 * Hosts the layaway management control in a maximized form and keeps its data in step with a
 * remote source using a background worker. On load a wait form is shown and a sync starts: the
 * worker pulls remote contracts, payments, inventory and downpayment calculations into local
 * storage, then reads the local lists into fields. On completion the UI thread closes the wait
 * form and either warns of failure or hands the lists to the control, then starts the timer. Each
 * tick stops the timer before starting another sync, so syncs never overlap and each new one
 * begins one 120000 ms interval after the last one finished.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using Model.Unmapped.Layaways;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FrontEndV1_4.Layaway
{
    public partial class LayawayShell : DevExpress.XtraEditors.XtraForm
    {
        ucManageLayaways _ucManageLayaways;
        /// <summary>
        /// These lists are written by the worker in DoWork and read in RunWorkerCompleted.
        /// </summary>
        List<LayawayContract> _layawayContracts;
        List<LayawayPayment> _layawayPayments;
        List<LayawayInventory> _layawayInventory;
        List<LayawayDownpaymentCalculation> _layawayDownpaymentCalculations;
        PersistenceManager _persistenceManager;

        public LayawayShell(PersistenceManager persistenceManager)
        {
            InitializeComponent();
            _persistenceManager = persistenceManager;

            _ucManageLayaways = new ucManageLayaways(_persistenceManager);
            _ucManageLayaways.Dock = DockStyle.Fill;
            _ucManageLayaways.ClosedClicked_Event += _ucManageLayaways_ClosedClicked_Event;

            this.panelDock.Controls.Add(_ucManageLayaways);
        }

        private void _ucManageLayaways_ClosedClicked_Event()
        {
            // Detach the handler before closing so the control no longer holds a reference to this
            // form.
            _ucManageLayaways.ClosedClicked_Event -= _ucManageLayaways_ClosedClicked_Event;

            this.Close();
        }

        private void bgLayawaySync_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Console.WriteLine("Remote Fetch Layaway Items Start");
                // A null current inventory group is sent as 0. The remote data is stored locally
                // first so that the local reads below return the merged result.
                LayawayManagementService.GetAllRemoteContractsAndInsertOrUpdateThemLocally(_persistenceManager, cCompany.CompanyCode, cCompany.currentInvGroupId ?? 0);
                LayawayManagementService.GetAllRemotePaymentsAndInsertOrUpdateThemLocally(_persistenceManager, cCompany.CompanyCode, cCompany.currentInvGroupId ?? 0);
                LayawayManagementService.GetRemoteLayawayInventoryByInvGroupId(_persistenceManager, cCompany.CompanyCode, cCompany.currentInvGroupId ?? 0);
                LayawayManagementService.GetRemoteLayawayDownpaymentCalculationAndInsertOrUpdateThemLocally(_persistenceManager, cCompany.CompanyCode);
                Console.WriteLine("Remote Fetch Layaway Items End");

                Console.WriteLine("Local Fetch Layaway Items Start");
                _layawayContracts = LayawayManagementService.GetLocalLayawayContracts();
                _layawayPayments = LayawayManagementService.GetLocalLayawayPayments();
                _layawayInventory = LayawayManagementService.GetLocalLayawayInventory();
                _layawayDownpaymentCalculations = LayawayManagementService.GetLocalLayawayDownpaymentCalculations();
                Console.WriteLine("Local Fetch Layaway Items End");
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                _ucManageLayaways.CloseWaitForm();
                // Rethrowing sets e.Error in RunWorkerCompleted, which shows the warning there.
                throw;
            }
        }

        private void bgLayawaySync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _ucManageLayaways.CloseWaitForm();

            if (e.Error != null)
            {
                XtraMessageBox.Show("Layaway data could not be synchronized. Please try again later.", "Layaway Sync", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (_ucManageLayaways != null)
            {
                _ucManageLayaways.RefreshCache(_layawayContracts, _layawayPayments, _layawayInventory);
            }

            // The timer restarts after both success and failure, so a failed sync is retried after
            // the interval.
            timerSync.Start();
        }

        private void LayawayShell_Load(object sender, EventArgs e)
        {
            _ucManageLayaways.ShowWaitForm();
            bgLayawaySync.RunWorkerAsync();
        }

        private void timerSync_Tick(object sender, EventArgs e)
        {
            // Stopping first means no tick fires while a sync runs, because only
            // RunWorkerCompleted starts the timer again.
            timerSync.Stop();

            if (!bgLayawaySync.IsBusy)
            {
                bgLayawaySync.RunWorkerAsync();
            }
        }
    }
}
