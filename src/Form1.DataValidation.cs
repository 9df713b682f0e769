/*
 * Checks that the data server holds the records this terminal needs, moving a progress box through
 * its steps. It may switch to the local database, runs change scripts and upgrades the schema,
 * then makes sure that the company, address, store, workstation, security rights, tenders and
 * tender types exist remotely. It reads the form fields vCompanyInfo, vAddress, vInvGroup, vWkst,
 * vSecRights, vTenders and vTenderType. Records missing remotely are copied in with
 * ImportEntities, fetched again from the cache and marked Added, and then saved only while the
 * persistence manager is connected. RunViewScripts creates or alters one view remotely and
 * locally, driven by flags for each script.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace FrontEndV1_4 {
	public partial class Form1 : DevExpress.XtraEditors.XtraForm {

		#region Properties


		#endregion

		#region Data Validation

		/// <summary>
		/// Runs the steps in a fixed order. Most steps catch and log their own failures, and an
		/// exception that escapes a step skips every step after it. Constraints are re-enabled and
		/// the total time is logged in every case.
		/// </summary>
		void ValidateDataServerInfo() {
			DateTime vDebugTime = DateTime.Now;
			DateTime vStart = DateTime.Now;
			int vProg = 0;
			// vTotal is the progress maximum, and vProg rises by one as each step starts.
			int vTotal = 10;

			Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Local Data");

			try {
				// The local database is connected first only when its fill has finished and the
				// terminal is set to use it. A failed connect is logged and validation continues.
				if (Settings.CompanySettings.Default.isDoneWithLocalDBFill && Settings.TerminalSettings.Default.UseLocalDB) {
					try {
						UseLocalDB = true;
						localPersMgr.Connect();
					}
					catch (Exception vExp) {
						Helper_Classes.cDebug.log_Exception(vExp);
					}
				}

				//Update DB_Version
				vProg++;
				Helper_Classes.cChangeScript.RunScripts(mPersMgr);

				#region Validate DB Schema
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating DB Schema");
				// Schema work happens only while the stored current version is below the required
				// version; otherwise the whole block is skipped.
				if (Settings.AppSettings.Default.currDBVersion < Settings.AppSettings.Default.reqDBVersion) {
					EntityList<Model.DB_Version> vDBVersion = new EntityList<Model.DB_Version>();
					vDBVersion.ReplaceRange(mPersMgr.GetEntities<Model.DB_Version>(QueryStrategy.Normal));

					if (vDBVersion.Count > 0) {
						// Refreshes the settings from the first DB_Version row before any upgrade
						// script runs.
						Settings.AppSettings.Default.currDBVersion = vDBVersion[0].Version;
						Settings.AppSettings.Default.currDBLastUpdate = cConvert.ToDateTime(vDBVersion[0].TimeStamp);
						Settings.AppSettings.Default.Save();
					}
					
					//Loop through the DB_Upgrade Scripts and run the ones newer than the currDBVersion
					if (vDBUpgrade.Count > 0) {
						string vViewKey = AppHelper.ChangeSettings.ViewKey();
						try {
							SqlServer.Client.SqlConnection vConn = new SqlServer.Client.SqlConnection(vViewKey);
							SqlServer.Client.SqlCommand vCmd = null;

							// Each upgrade script runs through the UpdateSchema server method. A
							// script that throws is logged, and the next script still runs.
							foreach (Model.DB_Upgrade vRow in vDBUpgrade) {
								string vScript = vRow.UpgradeScript;
								try {
									string vStrResult = (string)mPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, vScript);
								}
								catch (Exception vE) {
									Helper_Classes.cDebug.log_Exception(vE);
								}

							}
							//Update DB_Version table
							if(vDBVersion.Count > 0) {
								// Saves the DB_Version list, then copies the version and timestamp
								// of its first row back into the settings.
								mPersMgr.SaveChanges(vDBVersion);

								//re-validate that DB_Version in current
								Settings.AppSettings.Default.currDBVersion = vDBVersion[0].Version;
								Settings.AppSettings.Default.currDBLastUpdate = cConvert.ToDateTime(vDBVersion[0].TimeStamp);
								Settings.AppSettings.Default.Save();
							}
						}
						catch (Exception vExp) {
							Helper_Classes.cDebug.log_Exception(vExp);
						}

					}
				}
				Helper_Classes.cDebug.log_General("Validate Database Schema Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;

				#region Validate Company Info
				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Company Info");
				// Runs only when a local company record exists. The remote current company is
				// confirmed if found; otherwise the first local record is added and saved, and a
				// failed save does not stop validation.
				if (vCompanyInfo.Count > 0) {

					if (mCompanyList == null) mCompanyList = new EntityList<Model.CompanyInfo>();
					mCompanyList.ReplaceRange(Helper_Classes.cCompanyInfo.getCurrent(mPersMgr));
					if (mCompanyList.Count > 0) {
						Model.CompanyInfo vCpy = mCompanyList[0];
						ConfirmCompanyInfoData(vCpy);
					} else {
						Model.CompanyInfo vCpy = vCompanyInfo[0];
						mCompanyList.Add(vCpy);
						try {
							mPersMgr.SaveChanges(mCompanyList);
						}
						catch (Exception vE) {
							string v = vE.Message;
						}
					}
				}
				Helper_Classes.cDebug.log_General("Validate Company Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;

				#region Validate Address
				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Address");
				//Add Address if it doesn't exist
				if (vAddress.Count > 0) {
					// Runs only when a local address record exists; the later steps use
					// vAddressId.
					ValidateAddress();
				}
				Helper_Classes.cDebug.log_General("Validate Address Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;

				#region Validate Store
				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Store Info");
				if (vInvGroup.Count > 0) {
					// The store gets vAddressId before the lookup, so a store imported below
					// carries it.
					vInvGroup[0].AddressId = vAddressId;

					RdbQuery vQuery = new RdbQuery(typeof(Model.InvGroup));
					vQuery.AddClause("CompanyCode", EntityQueryOp.EQ, vInvGroup[0].CompanyCode);

					// Offline, with a remembered store id other than 0, the lookup uses
					// LastOnline_InvGroupId. Online, or with no remembered id, it uses the id of
					// the local store record.
					if (!Form1.HasInternectConnection && Settings.CompanySettings.Default.LastOnline_InvGroupId != 0) vQuery.AddClause(Model.InvGroup.InvGroupIdEntityColumn, EntityQueryOp.EQ, Settings.CompanySettings.Default.LastOnline_InvGroupId);
					else vQuery.AddClause(Model.InvGroup.InvGroupIdEntityColumn, EntityQueryOp.EQ, vInvGroup[0].InvGroupId);

					Model.InvGroup vStore = cPersMgr.GetEntity<Model.InvGroup>(vQuery, QueryStrategy.Normal);
					if (!Helper_Classes.cInvGroup.isNullEntity(vStore)) {
						// The id of the store found is remembered only while online, for the
						// offline lookup above.
						if(Form1.HasInternectConnection){ 
							Settings.CompanySettings.Default.LastOnline_InvGroupId = vStore.InvGroupId;
							Settings.CompanySettings.Default.Save();
						}
						ConfirmStoreData(vStore);
					} else {
						//Save Store on remote db first
						mPersMgr.ImportEntities(vInvGroup, MergeStrategy.PreserveChanges);
						try {
							// The imported store is fetched again with the same query and marked
							// Added. It is saved only while connected; offline it stays Added in
							// the cache.
							vStore = cPersMgr.GetEntity<Model.InvGroup>(vQuery, QueryStrategy.Normal);
							vStore.SetAdded();

							EntityList<Model.InvGroup> vGroup = new EntityList<Model.InvGroup>();
							vGroup.Add(vStore);
							if (mPersMgr.IsConnected) {
								SaveResult vSave = cPersMgr.SaveChanges_base(vGroup, true);
							} else { Helper_Classes.cDebug.log_General("Currently offline"); }
						}
						catch (Exception vE) {
							Helper_Classes.cDebug.log_Exception(vE);
						}
					}
				}
				Helper_Classes.cDebug.log_General("Validate Store Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;

				#region Validate Wkst
				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Wkst Info");
				// Only local workstation records whose trimmed LocationId equals CurrentStoreNum
				// are considered. With no match, this step does nothing.
				List<Model.CompanyLocation> vWkstSearch = vWkst.FindAll(x => x.LocationId.Trim() == Settings.CompanySettings.Default.CurrentStoreNum);
				if (vWkstSearch.Count > 0) {
					long? vCompanyCode = vWkstSearch[0].CompanyCode;
					string vLocId = vWkstSearch[0].LocationId;

					// Offline, the location id comes from LastOnline_LocationId when that is set,
					// otherwise from the first location of the current store, and
					// cCompany.LocationId follows it. Online, the id of the local record is kept.
					if (!Form1.HasInternectConnection && !string.IsNullOrEmpty(Settings.CompanySettings.Default.LastOnline_LocationId)) {
						vLocId = Settings.CompanySettings.Default.LastOnline_LocationId;
						cCompany.LocationId = vLocId;
					} else if (!Form1.HasInternectConnection && cCompany.currentInvGroup != null && string.IsNullOrEmpty(Settings.CompanySettings.Default.LastOnline_LocationId)) {
						vLocId = ((Model.InvGroup)cCompany.currentInvGroup).CompanyLocations[0].LocationId;
						cCompany.LocationId = vLocId;
					}


					// This query serves only to fetch the record again after an import; the
					// existence check goes through cCompanyAddress.getSingle.
					RdbQuery vQuery = new RdbQuery(typeof(Model.CompanyLocation));
					vQuery.AddClause("CompanyCode", EntityQueryOp.EQ, vCompanyCode);
					vQuery.AddClause(Model.CompanyLocation.LocationIdEntityColumn, EntityQueryOp.EQ, vLocId);
					
					Model.CompanyLocation vwkst = Helper_Classes.cCompanyAddress.getSingle(mPersMgr, vLocId);

					if (! vwkst.IsNullEntity) {
						if (Form1.HasInternectConnection) {
							Settings.CompanySettings.Default.LastOnline_LocationId = vwkst.LocationId;
							Settings.CompanySettings.Default.Save();
						}

						Helper_Classes.cDebug.log(true, "Workstation record identified on Data Server.");
						ConfirmWkstData(vwkst);
					} else {
						string vValidationKeyHO = vWkstSearch[0].ValidationKeyHO;
						// The local ValidationKeyHO is kept aside before the import and written
						// back after RejectChanges, so the record that becomes Added carries that
						// key.
						mPersMgr.ImportEntities(vWkst, MergeStrategy.PreserveChanges);
						vwkst = mPersMgr.GetEntity<Model.CompanyLocation>(vQuery, QueryStrategy.CacheOnly);
						try {
							// A Modified record is reset and then marked Added, and an Unchanged
							// record is marked Added directly. A record in any other state is
							// saved as it is.
							if ((vwkst).RowState == DataRowState.Modified) {
								Helper_Classes.cDebug.log(true, "New Workstation record identified. Setting RowState to Added.");
								vwkst.RejectChanges();
								vwkst.SetAdded();
								vwkst.ValidationKeyHO = vValidationKeyHO;
							} else if (vwkst.RowState == DataRowState.Unchanged) {
								Helper_Classes.cDebug.log(true, "New Workstation record identified. Setting RowState to Added.");
								vwkst.SetAdded();
							}
							// AddressId is set whatever the row state, before the save.
							vwkst.AddressId = vAddressId;
							if (mPersMgr.IsConnected) {
								SaveResult vSave = cPersMgr.SaveChanges_base(vwkst);
							} else {
							}
						}
						catch (Exception vE) {
							Helper_Classes.cDebug.log(true, "Validating Workstation on Data Server Failed. Exception: " + vE.Message);
						}
					}
				}
				Helper_Classes.cDebug.log_General("Validate Workstation Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;

				#region Validate Security Rights
				//Check The Security Rights Table in the Data Server. If some of the SecRights from the local database
				//Is missing in the Security Rights at the data server - make sure to copy these missing security rights from the local db to the data server
				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Security Rights");
				// Loading all remote rights fills the cache, so the CacheOnly lookups by RightsId
				// below are answered without a round trip for each right.
				EntityList<Model.SecurityRights> vSecRightsinRemoteDB = new EntityList<Model.SecurityRights>();
				vSecRightsinRemoteDB.ReplaceRange(mPersMgr.GetEntities<Model.SecurityRights>(QueryStrategy.Normal));
				
				EntityList<Model.SecurityRights> vNewRecords = new EntityList<Model.SecurityRights>();
				foreach (Model.SecurityRights vSecRight in vSecRights) {
					EntityList<Model.SecurityRights> vLst = new EntityList<Model.SecurityRights>();
					RdbQuery vQuery = new RdbQuery(typeof(Model.SecurityRights));
					vQuery.AddClause("RightsId", EntityQueryOp.EQ, vSecRight.RightsId);
					vLst.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Model.SecurityRights>(vQuery, QueryStrategy.CacheOnly));
					// A local right with no cached match is imported, fetched again and marked
					// Added. Rights that already exist remotely are left untouched.
					if (vLst.Count == 0) {
						//It doesn't exist so add it to this list and once the loop is finished save the changes
						mPersMgr.ImportEntities(new[] { vSecRight }, MergeStrategy.PreserveChanges);
						Model.SecurityRights vNewRight = mPersMgr.GetEntity<Model.SecurityRights>(vQuery, QueryStrategy.CacheOnly);
						vNewRecords.Add(vNewRight);
						vNewRight.SetAdded();
					}
				}

				// All new rights are saved in one call, and only while connected.
				if (vNewRecords.Count > 0) {
					try {
						if (mPersMgr.IsConnected) {
							cPersMgr.SaveChanges_base(vNewRecords, true);
						} else {
						}
					}
					catch (Exception vE) {
						Helper_Classes.cDebug.log_Exception(vE);
					}
				}
				Helper_Classes.cDebug.log_General("Validate Security Rights Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;
				#region Validate Tenders
				//Check The Tenders Table in the Data Server. If some of the Tenders from the local database
				//Is missing in the Tenders at the data server - make sure to copy these missing tenders from the local db to the data server
				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Tenders");
				EntityList<Model.Tenders> vChangedTenders = new EntityList<Model.Tenders>();
				// The result is discarded; the call loads the remote tenders into the cache for
				// the CacheOnly lookups below.
				cPersMgr.mPersMgr.GetEntities<Model.Tenders>(QueryStrategy.Normal);
				foreach (Model.Tenders vTender in vTenders) {
					RdbQuery vQuery = new RdbQuery(typeof(Model.Tenders));
					vQuery.AddClause("Id", EntityQueryOp.EQ, vTender.Id);
					Model.Tenders vLST = cPersMgr.mPersMgr.GetEntity<Model.Tenders>(vQuery, QueryStrategy.CacheOnly);
					// An existing tender takes the local Tender name when the names differ, and it
					// joins the save list even when nothing changed.
					if (!Helper_Classes.cTenders.isNullEntity(vLST)) {
						//It exists so update it.
						if (vLST.Tender != vTender.Tender) vLST.Tender = vTender.Tender;
						vChangedTenders.Add(vLST);
					} else {
						//It doesn't exist so create it once we are done looping. Save at the end by the save changes
						EntityList<Model.Tenders> vNTender = new EntityList<Model.Tenders>();
						vNTender.Add(vTender);
						mPersMgr.ImportEntities(vNTender, MergeStrategy.PreserveChanges); //Everything was created as UnChanged. So we need to set it as added later.
						try {
							vLST = mPersMgr.GetEntity<Model.Tenders>(vQuery, QueryStrategy.CacheOnly);
							// Only an Unchanged import is marked Added and tagged with addedPoint;
							// a record in any other state joins the list as it is.
							if ((vLST).RowState == DataRowState.Unchanged) {
								vLST.addedPoint = "Validation Check";
								vLST.SetAdded();
							}
							vChangedTenders.Add(vLST);
						}
						catch (Exception vE) {
							Helper_Classes.cDebug.log_Exception(vE);
						}
					}
				}
				// Existing and new tenders are saved together in one call, and only while
				// connected.
				if (vChangedTenders.Count > 0) {
					try {
						if (mPersMgr.IsConnected) {
							Helper_Classes.cDebug.log_General("Saving Validate Tenders Changes");
							cPersMgr.SaveChanges_base(vChangedTenders, true);
						} else {
						}
					}
					catch (Exception vE) {
						Helper_Classes.cDebug.log_Exception(vE);
					}
				}
				Helper_Classes.cDebug.log_General("Validate Tenders Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;
				#region Validate Tenders Type
				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Tenders");
				Helper_Classes.cTenderType.getDefault();
				EntityList<Model.TenderType> vChangedTendersType = new EntityList<Model.TenderType>();
				foreach (Model.TenderType vTenderType in vTenderType) {
					RdbQuery vQuery = new RdbQuery(typeof(Model.TenderType));
					vQuery.AddClause("Id", EntityQueryOp.EQ, vTenderType.Id);
					// Unlike the tenders step, no bulk load comes first, so each type is looked up
					// with its own DataSourceThenCache query.
					Model.TenderType vLST = cPersMgr.mPersMgr.GetEntity<Model.TenderType>(vQuery, QueryStrategy.DataSourceThenCache);
					if (!Helper_Classes.cTenderType.isNullEntity(vLST)) {
						//It exists so update it.
						if (vLST.TenderType != vTenderType.TenderType) vLST.TenderType = vTenderType.TenderType;
						vChangedTendersType.Add(vLST);
					} else {
						//It doesn't exist so create it once we are done looping. Save at the end by the save changes
						EntityList<Model.TenderType> vNTender = new EntityList<Model.TenderType>();
						vNTender.Add(vTenderType);
						mPersMgr.ImportEntities(vNTender, MergeStrategy.PreserveChanges); //Everything was created as UnChanged. So we need to set it as added later.
						try {
							vLST = mPersMgr.GetEntity<Model.TenderType>(vQuery, QueryStrategy.CacheOnly);
							if ((vLST).RowState == DataRowState.Unchanged) {
								vLST.addedPoint = "Validation Check";
								((DataRow)vLST).SetAdded();
							}
							// New tender types are stamped with the current company code before
							// being saved.
							vLST.CompanyCode = cCompany.CompanyCode;
							vChangedTendersType.Add(vLST);
						}
						catch (Exception vE) {
							Helper_Classes.cDebug.log_Exception(vE);
						}
					}
				}
				if (vChangedTendersType.Count > 0) {
					try {
						if (mPersMgr.IsConnected) {
							Helper_Classes.cDebug.log_General("Saving Validate Tenders Changes");
							SaveResult vR = cPersMgr.SaveChanges_base(vChangedTendersType, true);
							if (vR.EntitiesWithErrors != null && vR.EntitiesWithErrors.Count > 0) {
								string v = vR.Exception.Message;
							}
						} else {
						}
					}
					catch (Exception vE) {
						Helper_Classes.cDebug.log_Exception(vE);
					}
				}
				Helper_Classes.cDebug.log_General("Validate Tender Types Time: " + cConvert.ToTimeDuration(vDebugTime));
				#endregion

				vDebugTime = DateTime.Now;
				#region Stored Proc
				try {
					string vStrSP = string.Empty;
					try {

						bool v = false;
						// Tries to create the ReceiptDetail index first on the remote server and
						// then in the local database, adding each reply to storedProcResult. An
						// exception in the remote call skips the local attempt, and any exception
						// in this pair is ignored.
						vStrSP = mPersMgr.InvokeServerMethod(Model.DB_Upgrade.TryCreateIndex, Helper_Classes.cStoredProc.indexReceiptDetail_KeyInvGroupId).ToString();
						v = vStrSP.Contains("Index Created");
						storedProcResult += Environment.NewLine + string.Format("Create Remote Index ReceiptDetail_KeyInvGroupId: {0}", vStrSP);


						vStrSP = Model.DB_Upgrade.TryCreateIndex(Helper_Classes.cStoredProc.indexReceiptDetail_KeyInvGroupId, Settings.AppSettings.Default.localDb);
						v = vStrSP.Contains("Index Created");
						storedProcResult += Environment.NewLine + string.Format("Create Local Index ReceiptDetail_KeyInvGroupId: {0}", vStrSP);
						if (v) {
						}
					} catch { }

					try {
						// Applies the TaxGroupItems_IsPerItem script through UpdateSchema. A
						// failure is logged, and the collected results are still logged
						// afterwards.
						vStrSP = (string)mPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, Helper_Classes.cStoredProc.TaxGroupItems_IsPerItem);
						storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create TaxGroupItems_IsPerItem: {0}", vStrSP);
					}
					catch (Exception vExp) {
						Helper_Classes.cDebug.log_Exception(vExp);
					}
					Helper_Classes.cDebug.log(true, storedProcResult);
				}
				catch (Exception vE) {
					Helper_Classes.cDebug.log_Exception(vE);
				}
				#endregion

				vProg++;
				Prompts.cProgressBox.UpdateProgress(vProg, vTotal, "Validating Local Data");
			}
			catch (Exception vE) {
				Helper_Classes.cDebug.log_Exception(vE);
			}
			// Outside the try, so constraints are re-enabled even when a step threw.
			Helper_Classes.cChangeScript.EnableAllConstraints();
			Helper_Classes.cDebug.log_General("ValidateDataServerInfo Total Time: " + cConvert.ToTimeDuration(vStart));
		}
		#endregion

		#region View Crreate 
		/// <summary>
		/// Creates or alters one view, first on the remote server when online and then in the local
		/// database, guided by four cStoredProc flags for this script. Each flag is cleared once
		/// its step returns Success or finds that the object already exists, so later calls skip
		/// that step. Returns the collected status lines and a flag.
		/// </summary>
		Tuple<string, bool> RunViewScripts(string create, string alter, string scriptName) {
			bool vSaveSettings = false;
			DateTime vSP = DateTime.Now;
			string vConHistory = "";
			string vStrSP = "";

			bool runRemote = Helper_Classes.cStoredProc.runRemote_get(scriptName);
			bool runRemoteAlter = Helper_Classes.cStoredProc.runRemoteAlter_get(scriptName);

			if (runRemote | runRemoteAlter) {
				if (HasInternectConnection) {
					if (runRemote) {
						// A missing view, reported as "Is Null", is created only when a create
						// script is given. An "Exists" reply just clears the create flag.
						vStrSP = (string)mPersMgr.InvokeServerMethod(Model.DB_Upgrade.CheckViewExists, scriptName);
						vConHistory += Environment.NewLine + string.Format("Check {0}: {1}", scriptName, vStrSP);
						if (vStrSP == "Is Null" && create != "") {
							vStrSP = (string)mPersMgr.InvokeServerMethod(Model.DB_Upgrade.AddStoredProc, create);
							vConHistory += Environment.NewLine + string.Format("Create {0}: {1}", scriptName, vStrSP);
							// A reply saying that an object with that name already exists counts
							// as done, the same as Success.
							if (vStrSP.Contains("There is already an object named") || vStrSP == "Success") Helper_Classes.cStoredProc.runRemote_set(scriptName, false);
						} else if (vStrSP == "Exists") {
							Helper_Classes.cStoredProc.runRemote_set(scriptName, false);
						}
					}
					// The alter runs whenever its flag is set, including right after a create in
					// the same call.
					if (runRemoteAlter) {
						vStrSP = (string)mPersMgr.InvokeServerMethod(Model.DB_Upgrade.AddStoredProc, alter);
						vConHistory += Environment.NewLine + string.Format("Alter {0}: {1}", scriptName, vStrSP);
						if (vStrSP.Contains("There is already an object named") || vStrSP == "Success") Helper_Classes.cStoredProc.runRemoteAlter_set(scriptName, false);
					}
					// The returned flag becomes true when the last remote reply was not Success,
					// and it stays false while offline.
					if (vStrSP != "Success") {
						vSaveSettings = true;
					}
				} else {
					vSaveSettings = false;
				}
				Helper_Classes.cDebug.log_General("View - " + scriptName + " - Remote", vSP);
			}


			vSP = DateTime.Now;
			bool runLocal = Helper_Classes.cStoredProc.runLocal_get(scriptName);
			bool runLocalAlter = Helper_Classes.cStoredProc.runLocalAlter_get(scriptName);

			if (runLocal | runLocalAlter) {
				if (runLocal) {
					vStrSP = Model.DB_Upgrade.AddLocalStoredProc(create, Settings.AppSettings.Default.localDb);
					vConHistory += Environment.NewLine + string.Format("Check Local {0}: {1}", scriptName, vStrSP);
					if (vStrSP.Contains("There is already an object named") || vStrSP == "Success") Helper_Classes.cStoredProc.runLocal_set(scriptName, false);
				}
				if (runLocalAlter) {
					// The local alter runs when no local create was pending, or when the create
					// just succeeded or found the object. A failed create skips the alter and
					// leaves runLocalAlter set for a later call.
					if (!runLocal || vStrSP.Contains("There is already an object named") || vStrSP == "Success") {
						vStrSP = Model.DB_Upgrade.AddLocalStoredProc(alter, Settings.AppSettings.Default.localDb);
						vConHistory += Environment.NewLine + string.Format("Alter Local {0}: {1}", scriptName, vStrSP);
						if (vStrSP.Contains("There is already an object named") || vStrSP == "Success") Helper_Classes.cStoredProc.runLocalAlter_set(scriptName, false);
					}
				}
				// Any final local reply other than Success sets the returned flag back to false,
				// whatever the remote part set.
				if (vStrSP != "Success") {
					vSaveSettings = false;
				}
				Helper_Classes.cDebug.log_General("View - " + scriptName + " - Local", vSP);
			}

			return new Tuple<string, bool>(vConHistory, vSaveSettings);
		}
		#endregion
	}
}
