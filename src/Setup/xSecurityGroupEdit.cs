/*
 * Edits one role: its name, description, maximum discount percentage, priority level and per-right
 * authorization ticks grouped by category. Load opens a persistence checkpoint, creates a new role
 * if a null entity was passed, copies the role's fields into the editors and gathers the role's
 * existing rights. The category grid chooses which slice of the full rights list the rights grid
 * shows. Ticks are pushed into role-rights entities when the focused category changes and again on
 * Save, which saves the role together with all its rights; Close rolls back to the checkpoint
 * instead.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Helper;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using FrontEndV1_4.Helper_Classes;
#endregion

namespace FrontEndV1_4.Setup
{
    //-----------------------------------------------------------------------------

    #region xSecurityGroupEdit
    public partial class xSecurityGroupEdit : DevExpress.XtraEditors.XtraForm
    {

        //-------------------------------------------------------------------------

        #region Constructor

        public xSecurityGroupEdit( Model.Role pRole )
        {
            InitializeComponent();
            this.Text = "Security Group Edit";

            // May be a null entity; Load swaps it for a newly created role.
            mRole = pRole;
        }

        #endregion

        //-------------------------------------------------------------------------

        #region static ShowForm

        public static void ShowForm( Model.Role pRole )
        {
            // ShowDialog blocks until the form closes, and a modal form is not disposed on close,
            // hence the explicit Dispose.
            xSecurityGroupEdit lForm = new xSecurityGroupEdit( pRole );
            lForm.ShowDialog(  );
            lForm.Dispose(  );
        }

        #endregion

        //-------------------------------------------------------------------------

        #region Class members

        private Model.Role                       mRole;
        /// <summary>
        /// Working set of this role's RoleRights, holding loaded ones plus any ProcessRights
        /// creates; Save sends all of them.
        /// </summary>
        private EntityList<Model.RoleRights>     mRoleRights;
        private List<cSecCategory>               mSecCatg;
        private List<cSecRightItem>              mSecRightFull;
        /// <summary>
        /// Subset of mSecRightFull for the focused category; the rights grid edits it and
        /// ProcessRights reads it.
        /// </summary>
        private List<cSecRightItem>              mSecRight;

        /// <summary>
        /// Binding the category grid in Load can raise FocusedRowChanged before mSecRight exists;
        /// this flag keeps the handler idle until setup is done.
        /// </summary>
        private bool dataLoaded = false;

        #endregion

        //-------------------------------------------------------------------------
        #region xSecurityGroupEdit_Load
        /// <summary>
        /// Performs form loading tasks
        /// </summary>
        private void xSecurityGroupEdit_Load( object sender, EventArgs e )
        {
            // Everything done after this, including a new role and RoleRights created while
            // switching categories, is undone by the rollback in buttonClose_Click.
            cPersMgr.BeginCheckpoint(  );

            // if new record, create it.
            if( cRole.isNullEntity( mRole ) ) mRole = cRole.CreateNew(  );

            LoadFields(  );

            // Get rights for current role
            mRoleRights = new EntityList<Model.RoleRights>( );
            mRoleRights.ReplaceRange( cRoleRights.getList( mRole ) );

            // set up the category list
            mSecCatg = cSecCategory.getList(  );
            mSecCatgBS.DataSource = mSecCatg;
            mSecCatgGC.DataSource = mSecCatgBS;
            colSecCatg.FieldName  = "Name";
            colSecCatg.OptionsColumn.AllowEdit = false;

            // set up the rights grid list
            mSecRightFull = cSecRightItem.BuildList(  );
            mSecRight = new List<cSecRightItem>(  );
            mSecRightBS.DataSource = mSecRight;
            mSecRightGC.DataSource = mSecRightBS;
            colIsEnabled.FieldName  = "isEnabled";
            colRight.FieldName = "Right";

            // Set before FilterRights so later focus changes are handled; this first call shows
            // the rights of the initially focused category.
            dataLoaded = true;
            FilterRights(  );

        }
        #endregion
        //-------------------------------------------------------------------------
        #region LoadFields
        private void LoadFields(  )
        {
            textName.Text = mRole.Name;
            textDescription.Text = mRole.Description;
            spinMaxDiscPerc.Value = cConvert.ToDecimal( mRole.MaxDiscPerc );
            spinPriorityLevel.Value = cConvert.ToInt( mRole.PriorityLevel );
        }
        #endregion
        //-------------------------------------------------------------------------
        #region SaveFields
        private void SaveFields(  )
        {
            mRole.Name = textName.Text;
            mRole.Description = textDescription.Text;
            mRole.MaxDiscPerc = cConvert.ToDecimal(spinMaxDiscPerc.Value);
            mRole.PriorityLevel = cConvert.ToInt( spinPriorityLevel.Value );
        }
        #endregion
        //-------------------------------------------------------------------------
        #region mSecCatgGV_FocusedRowChanged
        private void mSecCatgGV_FocusedRowChanged( object sender, FocusedRowChangedEventArgs e )
        {
            if( dataLoaded )
            {
                ProcessRights(  ); // the ticks of the category left are kept in the group's rights
                // FilterRights replaces mSecRight, so ProcessRights must run first or the ticks of
                // the category just left would be lost.
                FilterRights(  );
            }
        }

        #endregion
        //-------------------------------------------------------------------------
        #region FilterRights
        private void FilterRights(  )
        {
            // The row handle is mapped to a data source index so a sorted grid still picks the
            // matching entry of mSecCatg.
            cSecCategory lCat = mSecCatg[ mSecCatgGV.GetDataSourceRowIndex( mSecCatgGV.FocusedRowHandle ) ];

            // filter the rights list for the selected category
            mSecRight = cSecCategory.FilterList( mSecRightFull, lCat.Name );

            // mark the allowed rights
            foreach( cSecRightItem lItem in mSecRight ) 
            {
                Model.RoleRights lRR = mRoleRights.Find( pData => pData.RightsId == lItem.RightId ); 
                // Only rights that already have a RoleRights entity are overwritten; others keep
                // the isEnabled value the item already holds.
                if( !cRoleRights.isNullEntity( lRR ) ) lItem.isEnabled = lRR.Authorized;
            }

            // mSecRight is now a different list object, so the binding source must be pointed at
            // it again.
            mSecRightBS.DataSource = mSecRight;
            mSecRightGC.DataSource = mSecRightBS;
            mSecRightGV.RefreshData(  );
        }

        #endregion
        //-------------------------------------------------------------------------
        #region ProcessRights
        private void ProcessRights(  )
        {
            foreach( cSecRightItem lItem in mSecRight ) 
            {
                Model.RoleRights lRR = mRoleRights.Find( pData => pData.RightsId == lItem.RightId ); 

                // A RoleRights is created for every shown right that lacks one, ticked or not. For
                // example, three rights with one existing entity yield two new entities.
                if( cRoleRights.isNullEntity( lRR ) ) 
                {
                    lRR = Model.RoleRights.Create( FrontEndV1_4.Form1.mPersMgr , mRole.Id , lItem.RightId.ToInt64() );
                    mRoleRights.Add( lRR );
                    lRR.Authorized = lItem.isEnabled;
                }
                else
                {
                    lRR.Authorized = lItem.isEnabled;
                }
            }
        }
        #endregion
        //-------------------------------------------------------------------------
        #region buttonClose_Click
        private void buttonClose_Click( object sender, EventArgs e )
        {
            // Discards all entity changes since Load's checkpoint; editor values never reach the
            // role because SaveFields is not called.
            cPersMgr.RollbackCheckpoint();

            Close(  );
        }

        #endregion
        //-------------------------------------------------------------------------
        #region buttonSave_Click
        private void buttonSave_Click( object sender, EventArgs e )
        {
            SaveFields(  );
            // Ticks in the category currently on screen have not yet been pushed into entities,
            // since no focus change followed them.
            ProcessRights(  );

            // Prepare save
            EntityList<Entity> list = new EntityList<Entity>();
            list.Add( mRole );
            list.AddRange( mRoleRights );
            // Save changes
            cPersMgr.SaveChanges_base(list , true);
            Close(  );
        }
        #endregion
        //-------------------------------------------------------------------------
        #region spinPriorityLevel_EditValueChanging
        private void spinPriorityLevel_EditValueChanging( object sender , DevExpress.XtraEditors.Controls.ChangingEventArgs e )
        {
            int lPriorityLevel = e.NewValue.ToInt(  );
            // Cancelling keeps the previous value: with cEmployee.PriorityLevel at 5, entering 3
            // is refused and 7 is accepted.
            if( lPriorityLevel < cEmployee.PriorityLevel ) e.Cancel = true;
        }
        #endregion
        //-------------------------------------------------------------------------
        #region spinMaxDiscPerc_EditValueChanging
        private void spinMaxDiscPerc_EditValueChanging( object sender , DevExpress.XtraEditors.Controls.ChangingEventArgs e )
        {
            decimal lMaxDiscPerc = e.NewValue.ToDecimal(  );
            // Same guard in the other direction: with cEmployee.MaxDiscPerc at 20, entering 25 is
            // refused and 15 is accepted.
            if( lMaxDiscPerc > cEmployee.MaxDiscPerc ) e.Cancel = true;
        }
        #endregion

    }
    #endregion
}
