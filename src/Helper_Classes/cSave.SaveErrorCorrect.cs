/*
 * Repairs entities whose save failed by reading each entity's RowError text and changing the
 * entity so that a later save can succeed. One loop walks the failed entities. Two checks that
 * apply to every type run first. After them, an exact-type dispatch picks a block of substring
 * tests on constraint names, and each test is tied to one repair: a new key, a cleared or
 * redirected foreign key, saving the parent first through SaveChanges_Basic, or removing the row
 * from the manager. The repairs read shared state in cCompany, cEmployee, Form1.mPersMgr and the
 * mPersMgr argument. When the final flag is true, FixTempIds runs once before returning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;


namespace FrontEndV1_4.Helper_Classes
{
	public partial class cSave
	{
        /// <summary>
        /// Takes the manager that attempted the save and the entities it reported with row errors.
        /// Nothing here saves the whole batch. The only saves are single-parent saves through
        /// SaveChanges_Basic, so retrying the main save is left to the caller. The bool returned is
        /// the final value of fixedErrors, and a caller can use it to decide whether another
        /// attempt is worthwhile.
        /// </summary>
        public static bool SaveErrorCorrect(IdeaBlade.Persistence.PersistenceManager mPersMgr, System.Collections.Generic.IList<IdeaBlade.Persistence.Entity> entitiesWithErrors)
            {
                // One flag serves the whole call, not each entity. Most branches only ever set it
                // to true, so a single repaired entity is enough for the method to return true
                // even when later entities could not be handled. The concurrency branch and one
                // InvAvgCost branch assign it directly instead of only raising it.
                var fixedErrors = false;

                // Guards the receipt-number repair in the ReceiptHeader block so that it runs for
                // at most one header per call. A second header in the same list with the same
                // unique-index error keeps its number. It only gets FixPersistenceOrder, which
                // leaves it to a later attempt once the first header's new number is in place.
                bool updatedReceiptNum = false;
                // Entities are handled in list order, and repairing one can change others: a
                // parent saved through SaveChanges_Basic, rows removed from the manager, or child
                // keys rewritten. A later entity may therefore already be removed or renumbered by
                // the time its own block runs. Every type block sits in its own try/catch so such
                // a failure stops only that entity.
                foreach (Entity entity in entitiesWithErrors)
                {
                    // Logs the raw error text before any branch runs. The message that selected
                    // the repair is then on record even when the repair throws and its catch
                    // writes only a short failure line.
                    cDebug.log(true, "Entity Save Error: " + entity.RowError);
                    try
                    {
                        // saveErrorMessage and saveErrorPrimaryKey are class-level fields
                        // overwritten on every pass, so after the loop they describe only the last
                        // entity in the list. Reading them sits in its own try, so a failure here
                        // is logged and the repair of this entity still goes ahead.
                        saveErrorMessage = entity.RowError;
                        saveErrorPrimaryKey = entity.PrimaryKey;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    // Records the type and key of the failing entity in the debug log next to its
                    // error text.
                    cDebug.LogEntityTypeAndPrimaryKey(entity);
                    //Fix PersistenceOrder
                    try
                    {
                        // The persistence order is reset on Form1.mPersMgr for every failed
                        // entity, before its message is examined, so each retry uses whatever
                        // order FixPersistenceOrder returns. This call targets the form's manager,
                        // not the mPersMgr argument. Some blocks below set the argument's
                        // DefaultSaveOptions the same way, and others call FixPersistenceOrder and
                        // discard its return value.
                        Form1.mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    //Check for duplicate Primary Key
                    if (entity.RowError.Contains("Column ") && entity.RowError.Contains(" is constrained to be unique."))
                    {
                        cPrimaryKey.HandleDuplicatePrimaryKey(entity);
                        // Marked as repaired without reading any result from
                        // cPrimaryKey.HandleDuplicatePrimaryKey, so the caller will retry after
                        // this call whatever that helper did.
                        fixedErrors = true;
                    }
                    //Check if this row has a concurrency violation  
                    else if (entity.RowError.Contains("Concurrency Violation") | entity.RowError.Contains("Concurrency violation"))
                    {
                        // fixedErrors takes HandleConcurrencyError's result by plain assignment,
                        // so the value built up by earlier entities is replaced by the outcome for
                        // this entity alone.
                        fixedErrors = HandleConcurrencyError(mPersMgr, entity);
                    }
                    else if (entity.GetType() == typeof(AccountAudit))
                    {
                        try
                        {
                            AccountAudit tempData = (AccountAudit)entity;
                            // The category is decided by cRowErrorType.isPrimaryKey instead of a
                            // literal phrase test. fixedErrors is set whenever it returns true,
                            // even when the message does not name PK_AccountAudit and no key is
                            // generated.
                            if (cRowErrorType.isPrimaryKey(tempData))
                            {
                                if (tempData.RowError.Contains("PK_AccountAudit"))
                                {
                                    // The shared cPrimaryKey.GenPrimaryKey is given the entity and
                                    // its IdEntityColumn. Other types use this helper too, each
                                    // with its own key column.
                                    cPrimaryKey.GenPrimaryKey(tempData, AccountAuditDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures in this block go to the general exception log rather than
                            // the "Could not fix" line written by most blocks. Either way the loop
                            // goes on with the next entity, and the flag keeps its earlier value.
                            cDebug.log_Exception(ex);
                        }
                    }
                    else if (entity.GetType() == typeof(Addresses))
                    {
                        try
                        {
                            Addresses myEntity = (Addresses)entity;
                            // Addresses tests its messages in a fixed order: primary key clash,
                            // check constraint, cRowErrorType.isForeignKeyOrReference, and finally
                            // any other text. A message that matches an earlier test never reaches
                            // a later one, so a text holding both phrases is treated as a key
                            // clash.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // Only a new row whose message names PK_Addresses gets a fresh
                                // key, and the single & evaluates both sides. A modified or
                                // unchanged row with a key clash, or a clash naming another
                                // constraint, is removed from the manager through
                                // cPersMgr.RemoveEntity instead of being rekeyed.
                                if (myEntity.RowError.Contains("PK_Addresses") & myEntity.RowState == System.Data.DataRowState.Added)
                                {
                                    cPrimaryKey.GenPrimaryKey_Addresses(myEntity);
                                }
                                else
                                {
                                    cPersMgr.RemoveEntity(myEntity);
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                // An IdIsPositive failure means the row reached the database with
                                // a key of zero or below. FixPersistenceOrder is called, but its
                                // result is not stored here. A new key is generated only when
                                // AddressId is not positive: -4 is replaced, while 57 is kept and
                                // the entity is still counted as repaired.
                                if (myEntity.RowError.Contains("CK_Addresses_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // The negated form !(AddressId > 0) is used rather than
                                    // AddressId <= 0. If the column is nullable the two differ: a
                                    // null value fails > 0, so it also gets a new key here.
                                    if (!(myEntity.AddressId > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_Addresses(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                                // Three zip-code repairs are tried in order. The address is
                                // dropped when its ZipCodes parent is detached or deleted, ZipId
                                // is cleared when the address has no zip text, and the parent is
                                // saved first when it is itself new. A parent in any other state
                                // leaves the row unchanged for this message.
                                if (myEntity.RowError.Contains("FK_Addresses_Zip Codes"))
                                {
                                    // The two RowState tests are joined with |, so both are
                                    // evaluated, and each reads the ZipCodes navigation on its
                                    // own.
                                    if ((myEntity.ZipCodes.RowState == System.Data.DataRowState.Detached)
                                   | (myEntity.ZipCodes.RowState == System.Data.DataRowState.Deleted))
                                    {
                                        // The address itself leaves the manager here, because the
                                        // parent it points at will not be saved while detached or
                                        // deleted.
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.Zip == "")
                                    {
                                        // With an empty Zip string the address is kept and only
                                        // its link to a zip row is cleared, so it can save without
                                        // a parent.
                                        myEntity.ZipId = null;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.ZipCodes.RowState == System.Data.DataRowState.Added)
                                    {
                                        // Wrapping the single parent in a one-item list makes
                                        // SaveChanges_Basic save just that ZipCodes row, so it
                                        // exists in the database before the address is retried.
                                        // The same one-item pattern is used for every parent save
                                        // in this method.
                                        EntityList<ZipCodes> tempZipList = new EntityList<ZipCodes>();
                                        tempZipList.Add(myEntity.ZipCodes);
                                        SaveChanges_Basic(tempZipList);
                                        fixedErrors = true;
                                    }
                                }
                                // This is a separate if, not an else. If one message carries both
                                // constraint names, both repairs are applied. The company repair
                                // points the row at cCompany.CompanyCode.
                                if (myEntity.RowError.Contains("FK_Addresses_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                // Any message not caught above is treated as a key problem. A new
                                // key is generated only for a non-positive AddressId, but the
                                // entity is marked repaired either way, so the caller will retry
                                // even when nothing changed.
                                if (myEntity.AddressId <= 0)
                                {
                                    cPrimaryKey.GenPrimaryKey_Addresses(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The failure line records the runtime type and the exception text.
                            // The loop then moves on, and fixedErrors keeps whatever value it had
                            // before this entity.
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Barcodes))
                    {
                        try
                        {
                            Barcodes myEntity = (Barcodes)entity;
                            // Barcodes follows the common pattern of primary key clash, foreign
                            // key, then fallback. A key-clash message is marked repaired even when
                            // it names a constraint other than PK_Barcodes and no new key is made.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_Barcodes"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, BarcodesDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // A broken company link is repaired by pointing the barcode at the
                                // current company, with no save of any parent.
                                if (myEntity.RowError.Contains("FK_Barcodes_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_Barcodes_Inventory"))
                                {
                                    // An empty Sku on the related Inventory is taken as a
                                    // placeholder item. The barcode is dropped instead of saving
                                    // an item that has no Sku.
                                    if (myEntity.Inventory.Sku == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        // Otherwise the Inventory row is saved on its own, so it
                                        // exists before the barcode that points at it is retried.
                                        EntityList<Inventory> tempEntityList = new EntityList<Inventory>();
                                        tempEntityList.Add(myEntity.Inventory);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback for any other text: a key is generated only when Id is
                                // zero or negative. For example, -2 gets a new key and 40 does
                                // not, and the flag is set in both cases.
                                if (myEntity.Id <= 0)
                                    cPrimaryKey.GenPrimaryKey(myEntity, BarcodesDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(CashDrawerAudit))
                    {
                        try
                        {
                            CashDrawerAudit myEntity = (CashDrawerAudit)entity;
                            // CashDrawerAudit uses its own generator,
                            // GenPrimaryKey_CashDrawerAudit, in both the key-clash branch and the
                            // fallback below, and not the shared GenPrimaryKey.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_CashDrawerAudit"))
                                    cPrimaryKey.GenPrimaryKey_CashDrawerAudit(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_CashDrawerAudit_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_CashDrawerAudit_CompanyAddress"))
                                {
                                    // An empty StoreName on the linked CompanyLocation marks a
                                    // placeholder location, so the audit row is removed. A named
                                    // location is saved first and the audit retried.
                                    if (myEntity.CompanyLocation.StoreName == "")
                                    {
                                        //The Location is set to empty
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<CompanyLocation> tempEntityList = new EntityList<CompanyLocation>();
                                        tempEntityList.Add(myEntity.CompanyLocation);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_CashDrawerAudit_Employee"))
                                {
                                    // Employee repairs depend on whether the linked employee
                                    // belongs to the current company. Inside the company, a null
                                    // or empty UserName removes the audit row and a named employee
                                    // is saved first. An employee from another company is swapped
                                    // for the signed-in EmployeeId held in cEmployee.
                                    if (myEntity.Employee.CompanyCode == cCompany.CompanyCode)
                                    {
                                        // Null and empty user names are tested separately, but
                                        // both lead to the same removal of the audit row.
                                        if (myEntity.Employee.UserName == null)
                                        {
                                            myEntity.RemoveFromManager();
                                            fixedErrors = true;
                                        }
                                        else if (myEntity.Employee.UserName == "")
                                        {
                                            //The Employee is set to empty
                                            myEntity.RemoveFromManager();
                                            fixedErrors = true;
                                        }
                                        else
                                        {
                                            EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                            tempEntityList.Add(myEntity.Employee);
                                            SaveChanges_Basic(tempEntityList);
                                            fixedErrors = true;
                                        }
                                    }
                                    else
                                    {
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                    }
                                }
                            }
                            else                            
                            {
                                // Fallback: a non-positive Id gets a key from
                                // GenPrimaryKey_CashDrawerAudit, and the flag is set whatever the
                                // Id was.
                                if (myEntity.Id <= 0)
                                {
                                    cPrimaryKey.GenPrimaryKey_CashDrawerAudit(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(CashDrawerCount))
                    {
                        try
                        {
                            CashDrawerCount myEntity = (CashDrawerCount)entity;
                            // CashDrawerCount gets its new key from Form1.mPersMgr.GenerateId for
                            // the Id column instead of a cPrimaryKey helper. That is the IdeaBlade
                            // manager's own id generation, and it runs on the form's manager, not
                            // the argument.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_CashDrawerCount"))
                                    Form1.mPersMgr.GenerateId(myEntity, CashDrawerCountDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_CashDrawerCount_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_CashDrawerCount_Employee"))
                                {
                                    // Same employee rules as CashDrawerAudit. Inside the current
                                    // company, a null or empty UserName drops the count and any
                                    // other employee is saved first. An employee from another
                                    // company is replaced by the current user.
                                    if (myEntity.Employee.CompanyCode == cCompany.CompanyCode)
                                    {
                                        if (myEntity.Employee.UserName == null)
                                        {
                                            myEntity.RemoveFromManager();
                                            fixedErrors = true;
                                        }
                                        else if (myEntity.Employee.UserName == "")
                                        {
                                            //The Employee is set to empty
                                            myEntity.RemoveFromManager();
                                            fixedErrors = true;
                                        }
                                        else
                                        {
                                            EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                            tempEntityList.Add(myEntity.Employee);
                                            SaveChanges_Basic(tempEntityList);
                                            fixedErrors = true;
                                        }
                                    }
                                    else
                                    {
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                    }                          
                                }
                            }
                            else
                            {
                                // Fallback generates through the manager only when Id is zero or
                                // negative, and marks the row repaired either way.
                                if (myEntity.Id <= 0)
                                    Form1.mPersMgr.GenerateId(myEntity, CashDrawerCountDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Categories))
                    {
                        try
                        {
                            Categories myEntity = (Categories)entity;
                            // The Categories key lives in CategoryCode, so that column is passed
                            // to GenerateId. Only key clashes and the company link are handled.
                            // Any other message leaves the row and the flag unchanged.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_Categories"))
                                    Form1.mPersMgr.GenerateId(myEntity, CategoriesDataRow.CategoryCodeEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_Categories_CompanyInfo"))
                                {
                                    // The broken company link is pointed at the current company,
                                    // with no check of the value the row held before.
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(CommissionLevels))
                    {
                        try
                        {
                            CommissionLevels myEntity = (CommissionLevels)entity;
                            // The constraint test uses the prefix PK_Commission, so any constraint
                            // name starting with it qualifies. Every other message falls to the
                            // else, which generates a key only for a non-positive Id.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_Commission"))
                                    Form1.mPersMgr.GenerateId(myEntity, CommissionLevelsDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else
                            {
                                if (myEntity.Id <= 0)
                                {
                                    Form1.mPersMgr.GenerateId(myEntity, CommissionLevelsDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(CompanyLocation))
                    {
                        try
                        {
                            CompanyLocation myEntity = (CompanyLocation)entity;
                            // Locations handle only key clashes. The key column is LocationId, and
                            // foreign key or check messages pass through untouched.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_CompanyAddress"))
                                    Form1.mPersMgr.GenerateId(myEntity, CompanyLocationDataRow.LocationIdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Customer))
                    {
                        try
                        {
                            Customer myEntity = (Customer)entity;
                            // Customer key clashes go through PrimaryKeyViolation_Customer, while
                            // the check-constraint branch and the fallback use
                            // GenPrimaryKey_Customer. PK_Customer is a substring test, so a longer
                            // constraint name that begins with it also matches.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_Customer"))
                                    cPrimaryKey.PrimaryKeyViolation_Customer(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                // For a failed positive-key check, the key is regenerated without
                                // first testing CustomerCode, unlike the fallback below, which
                                // generates only when CustomerCode is zero or negative.
                                if (myEntity.RowError.Contains("CK_Customer_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    cPrimaryKey.GenPrimaryKey_Customer(myEntity);
                                    fixedErrors = true;
                                }                               
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                                // The address link has three outcomes. A missing address (the null
                                // entity) clears AddressId. So does an address whose Address1 is
                                // empty. A real address is saved first through SaveChanges_Basic.
                                if (myEntity.RowError.Contains("FK_Customer_Addresses"))
                                {
                                    // IsNullEntity is IdeaBlade's marker for a navigation that
                                    // found no related row. Comparing it with true is the same as
                                    // testing it directly.
                                    if (myEntity.Addresses.IsNullEntity == true)
                                    {
                                        myEntity.AddressId = null;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.Address1 == "")
                                    {
                                        //Dummy Address
                                        myEntity.AddressId = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Addresses> tempAddress = new EntityList<Addresses>();
                                        tempAddress.Add(myEntity.Addresses);
                                        SaveChanges_Basic(tempAddress);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback tests CustomerCode, the key of this type. -1 gets a key
                                // from GenPrimaryKey_Customer and 880 does not, and the flag is
                                // set for both.
                                if (myEntity.CustomerCode <= 0)
                                {
                                    cPrimaryKey.GenPrimaryKey_Customer(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(CustomerAddress))
                    {
                        try
                        {
                            CustomerAddress myEntity = (CustomerAddress)entity;
                            // Handles key clashes and three foreign keys. Check-constraint and
                            // other messages leave the row and the flag unchanged.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_CustomerAddress"))
                                    Form1.mPersMgr.GenerateId(myEntity, CustomerAddressDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_CustomerAddress_Addresses"))
                                {
                                    // An address with an empty Address1 is treated as no address.
                                    // The link is cleared instead of saving a blank address row.
                                    if (myEntity.Addresses.Address1 == "")
                                    {
                                        //No Address
                                        myEntity.AddressId = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Addresses> tempAddress = new EntityList<Addresses>();
                                        tempAddress.Add(myEntity.Addresses);
                                        SaveChanges_Basic(tempAddress);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_CustomerAddress_CompanyInfo"))
                                {
                                    // The company column on this type is spelled Companycode, and
                                    // it is set to the current company.
                                    myEntity.Companycode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_CustomerAddress_Customer"))
                                {
                                    // A Last_FirstName of exactly ", " is taken as a customer with
                                    // no name in it, so the link row is removed. A named customer
                                    // is saved first and the link retried.
                                    if (myEntity.Customer.Last_FirstName == ", ")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Customer> tempEntityList = new EntityList<Customer>();
                                        tempEntityList.Add(myEntity.Customer);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(CustomerDiscLvls))
                    {
                        try
                        {
                            CustomerDiscLvls myEntity = (CustomerDiscLvls)entity;
                            // The lookup types from here down to EmployeeAddress handle only a key
                            // clash, by asking the form's manager for a new id. Every other
                            // message passes through without change.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_CustomerDiscLvls"))
                                    Form1.mPersMgr.GenerateId(myEntity, CustomerDiscLvlsDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(DB_Upgrade))
                    {
                        try
                        {
                            DB_Upgrade myEntity = (DB_Upgrade)entity;
                            // A DB_Upgrade key clash is handled the same way. The flag is set even
                            // when the message names another constraint and no id is generated.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_DB_Upgrade"))
                                    Form1.mPersMgr.GenerateId(myEntity, DB_UpgradeDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(DB_Version))
                    {
                        try
                        {
                            DB_Version myEntity = (DB_Version)entity;
                            // DB_Version uses the same repair on its Id column.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_DB_Version"))
                                    Form1.mPersMgr.GenerateId(myEntity, DB_VersionDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Departments))
                    {
                        try
                        {
                            Departments myEntity = (Departments)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // The Departments key lives in DepartmentCode, and that column is
                                // handed to GenerateId.
                                if (myEntity.RowError.Contains("PK_Departments"))
                                    Form1.mPersMgr.GenerateId(myEntity, DepartmentsDataRow.DepartmentCodeEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(DiscountLevels))
                    {
                        try
                        {
                            DiscountLevels myEntity = (DiscountLevels)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // DiscountLevels: only a key clash on PK_DiscountLevels gets a new
                                // Id; any key-clash text sets the flag.
                                if (myEntity.RowError.Contains("PK_DiscountLevels"))
                                    Form1.mPersMgr.GenerateId(myEntity, DiscountLevelsDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(DocComment))
                    {
                        try
                        {
                            DocComment myEntity = (DocComment)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // DocComment: same key-clash-only handling on its Id column.
                                if (myEntity.RowError.Contains("PK_DocComment"))
                                    Form1.mPersMgr.GenerateId(myEntity, DocCommentDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Employee))
                    {
                        try
                        {
                            Employee myEntity = (Employee)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // Employee keys live in EmployeeId. Broken employee links are
                                // repaired in this file from the other side, in the blocks of rows
                                // that point at an employee.
                                if (myEntity.RowError.Contains("PK_Employee"))
                                    Form1.mPersMgr.GenerateId(myEntity, EmployeeDataRow.EmployeeIdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(EmployeeAddress))
                    {
                        try
                        {
                            EmployeeAddress myEntity = (EmployeeAddress)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // EmployeeAddress: same key-clash-only handling on its Id column.
                                if (myEntity.RowError.Contains("PK_EmployeeAddress"))
                                    Form1.mPersMgr.GenerateId(myEntity, EmployeeAddressDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(EmployeeCommissionHistory))
                    {
                        try
                        {
                            EmployeeCommissionHistory myEntity = (EmployeeCommissionHistory)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // Uses the shared cPrimaryKey.GenPrimaryKey rather than the
                                // manager's GenerateId used by the lookup types above.
                                if (myEntity.RowError.Contains("PK_EmployeeCommissionHistory"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, EmployeeCommissionHistoryDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_EmployeeCommissionHistory_Employee"))
                                {
                                    // An empty UserName marks a placeholder employee, so the
                                    // history row is dropped. Otherwise the employee is saved
                                    // first and the history retried.
                                    if (myEntity.Employee.UserName == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(EmployeeRole))
                    {
                        try
                        {
                            EmployeeRole myEntity = (EmployeeRole)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // EmployeeRole: a key clash naming PK_EmployeeRole gets a new Id
                                // through the shared generator.
                                if (myEntity.RowError.Contains("PK_EmployeeRole"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, EmployeeRoleDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(EpsSignature))
                    {
                        try
                        {
                            EpsSignature myEntity = (EpsSignature)entity;
                            // Unlike most blocks, fixedErrors is set only when the named
                            // constraint is found. A primary key or check message that names
                            // another constraint leaves the flag untouched.
                            if (cRowErrorType.isPrimaryKey(myEntity))
                            {
                                if (myEntity.RowError.Contains("PK_EpsSignature"))
                                {
                                    cPrimaryKey.GenPrimaryKey_EpsSignature(myEntity);
                                    fixedErrors = true;
                                }
                             }
                            else if (cRowErrorType.isCheckConstraint(myEntity))
                            {
                                // A failed positive-key check is repaired with the same generator
                                // as a key clash, GenPrimaryKey_EpsSignature.
                                if (myEntity.RowError.Contains("CK_EpsSignature_IsPositive"))
                                {
                                    cPrimaryKey.GenPrimaryKey_EpsSignature(myEntity);
                                     fixedErrors = true;
                                }
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                                // A broken company link removes the signature from the manager
                                // through cPersMgr.RemoveEntity instead of resetting CompanyCode
                                // as other types do.
                                if (myEntity.RowError.Contains("FK_EpsSignature_CompanyInfo"))
                                {
                                    cPersMgr.RemoveEntity(myEntity);
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_EpsSignature_InvGroup"))
                                {                                   
                                    // A null CompanyCode on the InvGroup marks a parent that is
                                    // not a real row, so the signature is removed. Otherwise the
                                    // group is saved alone and the signature retried.
                                    if (myEntity.InvGroup.CompanyCode == null)
                                    {
                                        cPersMgr.RemoveEntity(myEntity);
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        // The list is typed EntityList<Entity>, so any entity can
                                        // be added to it and handed to SaveChanges_Basic.
                                        EntityList<Entity> tempEntityList = new EntityList<Entity>();
                                        tempEntityList.Add(myEntity.InvGroup);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }   
                                }
                                else if (myEntity.RowError.Contains("FK_EpsSignature_ReceiptCharge"))
                                {
                                    // Same rule for the ReceiptCharge parent. No CompanyCode
                                    // removes the signature; otherwise the charge is saved first.
                                    if (myEntity.ReceiptCharge.CompanyCode == null)
                                    {
                                        cPersMgr.RemoveEntity(myEntity);
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Entity> tempEntityList = new EntityList<Entity>();
                                        tempEntityList.Add(myEntity.ReceiptCharge);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(EstimateDetail))
                    {
                        try
                        {
                            EstimateDetail myEntity = (EstimateDetail)entity;
                            // EstimateDetail uses the shared generator for key clashes and handles
                            // three foreign keys. It has no fallback, so other messages leave the
                            // row unchanged.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_EstimateDetail"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, EstimateDetailDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_EstimateDetail_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_EstimateDetail_EstimateHeader"))
                                {
                                    // An empty EstimateNum_Full marks a placeholder header. The
                                    // detail is dropped rather than saving a header without a
                                    // number.
                                    if (myEntity.EstimateHeader.EstimateNum_Full == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<EstimateHeader> tempEntityList = new EntityList<EstimateHeader>();
                                        tempEntityList.Add(myEntity.EstimateHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_EstimateDetail_Inventory"))
                                {
                                    // An empty Sku marks a placeholder item, so the detail is
                                    // dropped. An item with a Sku is saved first.
                                    if (myEntity.Inventory.Sku == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Inventory> tempEntityList = new EntityList<Inventory>();
                                        tempEntityList.Add(myEntity.Inventory);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(EstimateHeader))
                    {
                        try
                        {
                            EstimateHeader myEntity = (EstimateHeader)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_EstimateHeader"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, EstimateHeaderDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_EstimateHeader_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_EstimateHeader_Customer"))
                                {
                                    // A customer whose FullName is exactly ", " is treated as
                                    // blank. The estimate is kept but loses its customer, because
                                    // CustomerCode is cleared.
                                    if (myEntity.Customer.FullName == ", ")
                                    {
                                        myEntity.CustomerCode = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Customer> tempEntityList = new EntityList<Customer>();
                                        tempEntityList.Add(myEntity.Customer);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_EstimateHeader_Employee"))
                                {
                                    // An employee whose UserName is exactly ", ", which the
                                    // existing note calls a dummy, is swapped for the current
                                    // user. A real employee is saved first.
                                    if (myEntity.Employee.UserName == ", ")
                                    {
                                        //Dummy Employee                                        
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_EstimateHeader_ServiceObject"))
                                {
                                    // A service object with no CompanyCode is a placeholder, so
                                    // the estimate drops the link by clearing ServiceObjectId.
                                    if (myEntity.ServiceObject.CompanyCode == null)
                                    {
                                        //dummy item
                                        myEntity.ServiceObjectId = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceObject> tempEntityList = new EntityList<ServiceObject>();
                                        tempEntityList.Add(myEntity.ServiceObject);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(EstimateWork))
                    {
                        try
                        {
                            EstimateWork myEntity = (EstimateWork)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_EstimateWork"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, EstimateWorkDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_EstimateWork_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_EstimateWork_EstimateHeader"))
                                {
                                    // Same header rule as EstimateDetail: an empty
                                    // EstimateNum_Full drops the work row, and a numbered header
                                    // is saved first.
                                    if (myEntity.EstimateHeader.EstimateNum_Full == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<EstimateHeader> tempEntityList = new EntityList<EstimateHeader>();
                                        tempEntityList.Add(myEntity.EstimateHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_EstimateWork_ServiceItem"))
                                {
                                    // An empty ServiceNum marks a placeholder service item, so the
                                    // work row is dropped. Otherwise the item is saved first.
                                    if (myEntity.ServiceItem.ServiceNum == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceItem> tempEntityList = new EntityList<ServiceItem>();
                                        tempEntityList.Add(myEntity.ServiceItem);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(GiftCardCharge))
                    {
                        try
                        {
                            GiftCardCharge myEntity = (GiftCardCharge)entity;
                            // Each gift card type has its own key generator and a check-constraint
                            // branch and fallback around the usual key-clash and foreign key
                            // branches.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_GiftCardCharge"))
                                    cPrimaryKey.GenPrimaryKey_GiftCardCharge(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_GiftCardCharge_IdIsPositive"))
                                {
                                    // FixPersistenceOrder runs first, and then only an Id that is
                                    // not positive gets a new key. A row with Id 15 is left as it
                                    // is but still counted as repaired.
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_GiftCardCharge(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_GiftCardCharge_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_GiftCardCharge_GiftCardTender"))
                                {
                                    // A null Amount on the related GiftCardTender marks a
                                    // placeholder tender, so the charge is removed. A tender with
                                    // an amount is saved first.
                                    if (myEntity.GiftCardTender.Amount == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {

                                        EntityList<GiftCardTender> tempEntityList = new EntityList<GiftCardTender>();
                                        tempEntityList.Add(myEntity.GiftCardTender);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_GiftCardCharge_ReceiptTender"))
                                {
                                    // The same Amount rule is applied to the ReceiptTender parent.
                                    if (myEntity.ReceiptTender.Amount == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ReceiptTender> tempEntityList = new EntityList<ReceiptTender>();
                                        tempEntityList.Add(myEntity.ReceiptTender);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_GiftCardCharge, and the flag is set either way.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_GiftCardCharge(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(GiftCardHeader))
                    {
                        try
                        {
                            GiftCardHeader myEntity = (GiftCardHeader)entity;
                            // GiftCardHeader handles a key clash, a failed positive-key check and
                            // the company link, with its own generator in every key branch.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_GiftCardHeader"))
                                    cPrimaryKey.GenPrimaryKey_GiftCardHeader(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_GiftCardHeader_IdIsPositive"))
                                {
                                    // Order refresh first, then a new key only when Id is not
                                    // positive, so a positive Id is kept and still reported as
                                    // repaired.
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_GiftCardHeader(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_GiftCardHeader_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                // Fallback for any other message: a key is generated only when Id
                                // is not positive.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_GiftCardHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(GiftCardTender))
                    {
                        try
                        {
                            GiftCardTender myEntity = (GiftCardTender)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_GiftCardTender"))
                                    cPrimaryKey.GenPrimaryKey_GiftCardTender(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_GiftCardTender_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_GiftCardTender(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_GiftCardTender_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_GiftCardTender_Employee"))
                                {
                                    // An employee with an empty UserName is replaced by the
                                    // current user instead of being saved. A named employee is
                                    // saved first.
                                    if (myEntity.Employee.UserName == "")
                                    {
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_GiftCardTender_GiftCardHeader"))
                                {
                                    // An empty InvoiceNum on the GiftCardHeader marks a
                                    // placeholder header, so the tender is removed. Otherwise the
                                    // header is saved first.
                                    if (myEntity.GiftCardHeader.InvoiceNum == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<GiftCardHeader> tempEntityList = new EntityList<GiftCardHeader>();
                                        tempEntityList.Add(myEntity.GiftCardHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_GiftCardTender.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_GiftCardTender(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(InvAvgCost))
                    {
                        try
                        {
                            InvAvgCost myEntity = (InvAvgCost)entity;
                            // The key-clash branch runs GenPrimaryKey_InvAvgCost only when the
                            // message contains PK_InvQtyAudit, and it sets the flag either way.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_InvQtyAudit"))
                                    cPrimaryKey.GenPrimaryKey_InvAvgCost(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_InvAvgCost_IdIsPositive"))
                                {
                                    // Order refresh and a new key for an Id that is not positive,
                                    // as in the other IdIsPositive branches.
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_InvAvgCost(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                // Every remaining message lands here. Foreign key and reference
                                // errors are matched by name below. Anything else removes the row
                                // from the manager.
                                if (cRowErrorType.isForeignKeyOrReference(myEntity))
                                {
                                    fixedErrors = false;
                                    if (myEntity.RowError.Contains("FK_InvAvgCost_CompanyInfo"))
                                    {
                                        myEntity.CompanyCode = cCompany.CompanyCode;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.RowError.Contains("FK_InvAvgCost_Inventory"))
                                    {
                                        // The Inventory navigation is tested for a plain null, for
                                        // IdeaBlade's null entity, and for an item from another
                                        // company. In each case the link is cleared by nulling
                                        // ItemNum, and no item is saved.
                                        if (myEntity.Inventory == null)
                                        {
                                            myEntity.ItemNum = null;
                                            fixedErrors = true;
                                        }
                                        else if (myEntity.Inventory.IsNullEntity)
                                        {
                                            myEntity.ItemNum = null;
                                            fixedErrors = true;
                                        }
                                        else if (myEntity.Inventory.CompanyCode != cCompany.CompanyCode)
                                        {
                                            myEntity.ItemNum = null;
                                            fixedErrors = true;
                                        }
                                    }
                                    else if (myEntity.RowError.Contains("FK_InvAvgCost_InvStoreQuantity"))
                                    {                                        
                                        // Store quantity repairs go from mild to strong.
                                        // InvStoreQtyId is cleared when there is no parent. This
                                        // row is removed when the parent has no CompanyCode.
                                        // Otherwise the parent is saved first.
                                        if (myEntity.InvStoreQuantity == null)
                                        {
                                            myEntity.InvStoreQtyId = null;
                                            fixedErrors = true;
                                        }
                                        else if (myEntity.InvStoreQuantity.IsNullEntity)
                                        {
                                            myEntity.InvStoreQtyId = null;
                                            fixedErrors = true;
                                        }
                                        else if (myEntity.InvStoreQuantity.CompanyCode == null)
                                        {
                                            cPersMgr.RemoveEntity(myEntity);
                                            fixedErrors = true;
                                        }
                                        else
                                        {
                                            EntityList<InvStoreQuantity> tempEntityList = new EntityList<InvStoreQuantity>();
                                            tempEntityList.Add(myEntity.InvStoreQuantity);
                                            SaveChanges_Basic(tempEntityList);
                                            fixedErrors = true;
                                        }
                                    }
                                    else if (myEntity.RowError.Contains("FK_InvAvgCost_ReceivingDetail"))
                                    {
                                        // A ReceivingDetail without a ReceivingNum marks a
                                        // placeholder receiving line, so the cost row is removed.
                                        // Otherwise that line is saved first.
                                        if (myEntity.ReceivingDetail.ReceivingNum == null)
                                        {
                                            myEntity.RemoveFromManager();
                                            fixedErrors = true;
                                        }
                                        else
                                        {
                                            EntityList<ReceivingDetail> tempEntityList = new EntityList<ReceivingDetail>();
                                            tempEntityList.Add(myEntity.ReceivingDetail);
                                            SaveChanges_Basic(tempEntityList);
                                            fixedErrors = true;
                                        }
                                    }
                                    continue;
                                }
                                else
                                {
                                    // Any error that is neither a key, check nor reference problem
                                    // on this type is resolved by dropping the row from the
                                    // manager.
                                    cPersMgr.RemoveEntity(myEntity);
                                    fixedErrors = true;                           
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Inventory))
                    {
                        try
                        {
                            Inventory myEntity = (Inventory)entity;
                            // Inventory handles only key clashes, through GenPrimaryKey_Inventory.
                            // Every other message leaves the item unchanged.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_Inventory"))
                                    cPrimaryKey.GenPrimaryKey_Inventory(myEntity);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(InvGroup))
                    {
                        try
                        {
                            InvGroup myEntity = (InvGroup)entity;
                            // InvGroup keys live in InvGroupId, which is passed to the shared
                            // generator on a key clash.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_InvGroup"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, InvGroupDataRow.InvGroupIdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(InvPiTemplate))
                    {
                        try
                        {
                            InvPiTemplate myEntity = (InvPiTemplate)entity;
                            // InvPiTemplate handles a key clash through the shared generator and a
                            // company link by resetting CompanyCode.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_InvPiTemplate"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, InvPiTemplateDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_InvPiTemplate_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(InvStoreQuantity))
                    {
                        try
                        {
                            InvStoreQuantity myEntity = (InvStoreQuantity)entity;
                            // The unique index IX_InvStoreQuantity is tested first. The repair
                            // below does not renumber. It merges new store rows into existing rows
                            // found by the same LocationId and ItemNum and then drops the new
                            // ones.
                            if (myEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("IX_InvStoreQuantity"))
                                {                                   
                                    // Logs the planned removal and the location and item of the
                                    // failing row before anything is changed.
                                    cDebug.log_DebugObjectDrop("Removing InvStoreQuantity from PersistenceManager");
                                    var LogMessage = "LocationId = " + myEntity.LocationId + " ItemNum: " + myEntity.ItemNum;
                                    cDebug.log_SavingDebug(LogMessage);
                                    IdeaBlade.Persistence.EntityList<InvStoreQuantity> ListOfInvStoreQty = new EntityList<InvStoreQuantity>();
                                    // Every Added InvStoreQuantity in Form1.mPersMgr is collected,
                                    // not only the failing one, so all new duplicates are resolved
                                    // in a single pass.
                                    ListOfInvStoreQty.ReplaceRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(System.Data.DataRowState.Added));
                                    // The list is consumed from the front. Each pass takes item 0
                                    // and removes it, so the loop ends after one pass per
                                    // collected row even though rows leave the manager inside it.
                                    while (ListOfInvStoreQty.Count > 0)
                                    {
                                        InvStoreQuantity invStoreQty = ListOfInvStoreQty[0];
                                        ListOfInvStoreQty.Remove(invStoreQty);
                                        // The query matches on LocationId and ItemNum and runs
                                        // with QueryStrategy.Normal, which in IdeaBlade can
                                        // consult the data source as well as the cache. An
                                        // existing database row is then found even when it was not
                                        // loaded.
                                        RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
                                        query.AddClause(InvStoreQuantityDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, invStoreQty.LocationId);
                                        query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, invStoreQty.ItemNum);
                                        IdeaBlade.Persistence.EntityList<InvStoreQuantity> listOfAddedInvStoreQty = new EntityList<InvStoreQuantity>();
                                        listOfAddedInvStoreQty.ReplaceRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.Normal));

                                        // A single match is only the new row itself, and then
                                        // nothing is done. With more than one match, the first row
                                        // that is not Added is taken as the existing record to
                                        // keep.
                                        if (listOfAddedInvStoreQty.Count > 1)
                                        {
                                            Predicate<InvStoreQuantity> myPredicate = new Predicate<InvStoreQuantity>(delegate(InvStoreQuantity pData) { return pData.RowState != System.Data.DataRowState.Added; });
                                            InvStoreQuantity myInvStoreQty = listOfAddedInvStoreQty.Find(myPredicate);
                                            // The found row is tested with
                                            // cInvStoreQuantity.isNullEntity before use, because
                                            // Find returns the default value when no row satisfies
                                            // the predicate.
                                            if (!cInvStoreQuantity.isNullEntity(myInvStoreQty))
                                            {
                                                // Only a negative quantity on the new row is carried
                                                // over to the existing one. With a null
                                                // LocationOHQty, the comparison with zero is false
                                                // and nothing is added. Example: an existing 10 and
                                                // a new -3 give 7, while a new 5 is dropped and the
                                                // existing row stays at 10.
                                                long? QOHCompareTo_Zero = invStoreQty.LocationOHQty;
                                                if (QOHCompareTo_Zero < 0)
                                                {
                                                    // Both sides go through cConvert.ToInt64 before
                                                    // adding, and the sum is written to the existing
                                                    // row.
                                                    myInvStoreQty.LocationOHQty = cConvert.ToInt64(myInvStoreQty.LocationOHQty) + cConvert.ToInt64(invStoreQty.LocationOHQty);
                                                }
                                            }
                                            // The new duplicate is removed whenever more than one
                                            // match was found, whether or not an existing row was
                                            // located or a quantity merged.
                                            invStoreQty.RemoveFromManager();
                                        }
                                    }
                                    // The failing entity is removed last, in its own try, because
                                    // the loop above may already have removed it from the manager
                                    // as one of the Added rows.
                                    try
                                    {
                                        myEntity.RemoveFromManager();
                                    }
                                    catch (Exception ex)
                                    {
                                        cDebug.log_Exception(ex);
                                    }
                                    fixedErrors = true;
                                      
                                }
                            }
                            else if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // The constraint name tested here is PK_InvStoreQuantity_1, and
                                // the repair is GenPrimaryKey_InvStoreQuantity.
                                if (myEntity.RowError.Contains("PK_InvStoreQuantity_1"))
                                    cPrimaryKey.GenPrimaryKey_InvStoreQuantity(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_InvStoreQuantity_IdIsPositive"))
                                {
                                    // Order refresh and a new key only when Id is not positive, as
                                    // in the other IdIsPositive branches.
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_InvStoreQuantity(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                                // A store quantity reported against FK_InvAvgCost_InvStoreQuantity
                                // has cost rows pointing at it. The first part clears
                                // InvStoreQtyId on every cached InvAvgCost whose store row is
                                // missing, is the null entity, or belongs to another company. The
                                // second part resets this row.
                                if (myEntity.RowError.Contains("FK_InvAvgCost_InvStoreQuantity"))
                                {
                                    try
                                    {
                                        IdeaBlade.Persistence.EntityList<InvAvgCost> tempInvAvgCost = new EntityList<InvAvgCost>();
                                        // QueryStrategy.CacheOnly reads only rows already held by
                                        // the manager, so the sweep makes no database call. The
                                        // list is then consumed from the front like the duplicate
                                        // loop above.
                                        tempInvAvgCost.ReplaceRange(Form1.mPersMgr.GetEntities<InvAvgCost>(QueryStrategy.CacheOnly));
                                        while (tempInvAvgCost.Count > 0)
                                        {
                                            InvAvgCost invAvgCost = tempInvAvgCost[0];
                                            tempInvAvgCost.Remove(invAvgCost);
                                            if (invAvgCost.InvStoreQuantity == null)
                                            {
                                                invAvgCost.InvStoreQtyId = null;
                                                fixedErrors = true;
                                            }
                                            else if (invAvgCost.InvStoreQuantity.IsNullEntity)
                                            {
                                                invAvgCost.InvStoreQtyId = null;
                                                fixedErrors = true;
                                            }
                                            else if (invAvgCost.InvStoreQuantity.CompanyCode != cCompany.CompanyCode)
                                            {
                                                invAvgCost.InvStoreQtyId = null;
                                                fixedErrors = true;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        cDebug.log_Exception(ex);
                                    }
                                    try
                                    {
                                        // The current field values are copied into a cInvStoreQty
                                        // before cEntity.Entity_RejectChanges reverts the row, and
                                        // each field that then differs is written back. Example: a
                                        // DemoQty edited from 2 to 5 reads 2 after the reject, so
                                        // 5 is set again, while a field that was not edited is
                                        // left alone.
                                        cInvStoreQty tempStore = new cInvStoreQty(myEntity);
                                        cEntity.Entity_RejectChanges(myEntity);                                        
                                        if (tempStore.ComTransferQty != myEntity.ComTransferQty) myEntity.ComTransferQty = tempStore.ComTransferQty;
                                        if (tempStore.DefectiveQty != myEntity.DefectiveQty) myEntity.DefectiveQty = tempStore.DefectiveQty;
                                        if (tempStore.DemoQty != myEntity.DemoQty) myEntity.DemoQty = tempStore.DemoQty ;
                                        if (tempStore.Inactive != myEntity.Inactive) myEntity.Inactive = tempStore.Inactive;
                                        if (tempStore.ItemLoc1 != myEntity.ItemLoc1) myEntity.ItemLoc1 = tempStore.ItemLoc1;
                                        if (tempStore.ItemLoc2 != myEntity.ItemLoc2) myEntity.ItemLoc2 = tempStore.ItemLoc2;
                                        if (tempStore.ItemLoc3 != myEntity.ItemLoc3) myEntity.ItemLoc3 = tempStore.ItemLoc3;
                                        if (tempStore.ItemLoc4 != myEntity.ItemLoc4) myEntity.ItemLoc4 = tempStore.ItemLoc4;
                                        if (tempStore.ItemLoc5 != myEntity.ItemLoc5) myEntity.ItemLoc5 = tempStore.ItemLoc5;
                                        if (tempStore.ItemLoc6 != myEntity.ItemLoc6) myEntity.ItemLoc6 = tempStore.ItemLoc6;
                                        if (tempStore.LastRcvd != myEntity.LastRcvd) myEntity.LastRcvd = tempStore.LastRcvd;
                                        if (tempStore.LastRcvdQty != myEntity.LastRcvdQty) myEntity.LastRcvdQty = tempStore.LastRcvdQty;
                                        // LocationOHQty is written back through
                                        // cInvStoreQuantity.Set_LocationOHQty rather than through
                                        // the plain property used for the other fields.
                                        if (tempStore.LocationOHQty != myEntity.LocationOHQty) cInvStoreQuantity.Set_LocationOHQty(myEntity, tempStore.LocationOHQty);
                                        if (tempStore.OnOrderQty != myEntity.OnOrderQty) myEntity.OnOrderQty = tempStore.OnOrderQty;
                                        fixedErrors = true;
                                    }
                                    catch(Exception ex)
                                    {
                                        cDebug.log_Exception(ex);
                                    }

                                }
                                else if (myEntity.RowError.Contains("FK_InvStoreQuantity_CompanyAddress1"))
                                {
                                    // These are two separate ifs. A plain null clears LocationId,
                                    // and so does IdeaBlade's null entity.
                                    if (myEntity.CompanyLocation == null)
                                    {
                                        myEntity.LocationId = null;
                                        fixedErrors = true;
                                    }
                                    if (myEntity.CompanyLocation.IsNullEntity)
                                    {
                                        myEntity.LocationId = null;
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvStoreQuantity_Inventory"))
                                {
                                    // A missing item removes the store quantity row through
                                    // cPersMgr.RemoveEntity, whether the navigation is null or the
                                    // null entity.
                                    if (myEntity.Inventory == null)
                                    {
                                        cPersMgr.RemoveEntity(myEntity);
                                        fixedErrors = true;
                                    }
                                    if (myEntity.Inventory.IsNullEntity)
                                    {
                                        cPersMgr.RemoveEntity(myEntity);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvStoreQuantity_InvGroup"))
                                {
                                    // Every form of bad group moves the row to
                                    // cCompany.currentInvGroupId: a plain null, the null entity, a
                                    // group with no CompanyCode, or one whose CompanyCode differs
                                    // from the row's own.
                                    if (myEntity.InvGroup == null)
                                    {
                                        myEntity.InvGroupId = cCompany.currentInvGroupId;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.InvGroup.IsNullEntity)
                                    {
                                        myEntity.InvGroupId = cCompany.currentInvGroupId;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.InvGroup.CompanyCode == null)
                                    {
                                        myEntity.InvGroupId = cCompany.currentInvGroupId;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.CompanyCode != myEntity.InvGroup.CompanyCode)
                                    {
                                        myEntity.InvGroupId = cCompany.currentInvGroupId;
                                        fixedErrors = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(InvQtyAudit))
                    {
                        try
                        {
                            InvQtyAudit myEntity = (InvQtyAudit)entity;
                            // Key clashes call PrimaryKeyViolation_InvQtyAudit, while a failed
                            // positive-key check calls GenPrimaryKey_InvQtyAudit. These are two
                            // different helpers.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_InvQtyAudit"))
                                {
                                    cPrimaryKey.PrimaryKeyViolation_InvQtyAudit(myEntity);
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_InvQtyAudit_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_InvQtyAudit(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {                                
                                if (myEntity.RowError.Contains("FK_InvQtyAudit_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_InvQtyAudit_Employee"))
                                {
                                    // A ModifiedBy of zero starts a company-wide sweep over the
                                    // rows returned by
                                    // cInvQtyAudit.GetInvQtyAudit_FindZeroModifiedBy through the
                                    // mPersMgr argument. Only the Added ones among them are set to
                                    // the current employee.
                                    if (myEntity.ModifiedBy == 0)
                                    {
                                        EntityList<InvQtyAudit> tempQtyList = new EntityList<InvQtyAudit>();
                                        tempQtyList.ReplaceRange(cInvQtyAudit.GetInvQtyAudit_FindZeroModifiedBy(mPersMgr, myEntity.CompanyCode));
                                        // ReplaceRange copies the result into a separate list
                                        // first, so changing ModifiedBy on those rows cannot alter
                                        // the set being walked.
                                        foreach (InvQtyAudit item in tempQtyList)
                                        {
                                            if (item.RowState == System.Data.DataRowState.Added)
                                            {
                                                item.ModifiedBy = cEmployee.EmployeeId;
                                                fixedErrors = true;
                                                
                                            }
                                        }
                                    }

                                    // This chain runs after the sweep, not instead of it. An
                                    // employee with no CompanyCode or an empty UserName is
                                    // replaced by the current user. Otherwise the employee is
                                    // saved first.
                                    if(myEntity.Employee.CompanyCode == null)
                                    {
                                        myEntity.ModifiedBy = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.Employee.UserName == "")
                                    {
                                        myEntity.ModifiedBy = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> tmpEmployee = new EntityList<Employee>();
                                        tmpEmployee.Add(myEntity.Employee);
                                        SaveChanges_Basic(tmpEmployee);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvQtyAudit_InvStoreQuantity"))
                                {
                                    // A store row with no CompanyCode marks a placeholder, so the
                                    // audit row is dropped. Otherwise the store row is saved
                                    // first.
                                    if (myEntity.InvStoreQuantity.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<InvStoreQuantity> tempInvStore = new EntityList<InvStoreQuantity>();
                                        tempInvStore.Add(myEntity.InvStoreQuantity);
                                        SaveChanges_Basic(tempInvStore);
                                        fixedErrors = true;
                                    }
                                }   
                            }
                            else
                            {
                                // Any other error on a quantity audit row drops the row from the
                                // manager.
                                cPersMgr.RemoveEntity(myEntity);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(InvSN))
                    {
                        try
                        {
                            InvSN myEntity = (InvSN)entity;
                            // InvSN handles key clashes and seven foreign keys, with no
                            // check-constraint branch and no fallback.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_InvSN"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, InvSNDataRow.InvSNIdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_InvSN_CompanyInfo"))
                                {
                                    myEntity.CompanyCode = cCompany.CompanyCode;
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_Customer"))
                                {
                                    // Same ", " placeholder rule as CustomerAddress: a nameless
                                    // customer removes the serial row, and a named one is saved
                                    // first.
                                    if (myEntity.Customer.Last_FirstName == ", ")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Customer> tempEntityList = new EntityList<Customer>();
                                        tempEntityList.Add(myEntity.Customer);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_InvStoreQuantity"))
                                {
                                    // A store row with no CompanyCode removes the serial row.
                                    // Otherwise the store row is saved first.
                                    if (myEntity.InvStoreQuantity.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<InvStoreQuantity> tempEntityList = new EntityList<InvStoreQuantity>();
                                        tempEntityList.Add(myEntity.InvStoreQuantity);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_ReceiptDetail1"))
                                {
                                    // FK_InvSN_ReceiptDetail1 is tested before
                                    // FK_InvSN_ReceiptDetail because the shorter name is a prefix
                                    // of the longer. In the other order, a ReceiptDetail1 message
                                    // would take the ReceiptDetail branch and save the other
                                    // navigation's parent.
                                    if (myEntity.ReceiptDetail_1.ItemNum == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ReceiptDetail> tempEntityList = new EntityList<ReceiptDetail>();
                                        tempEntityList.Add(myEntity.ReceiptDetail_1);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_ReceiptDetail"))
                                {
                                    // A receipt line with a null ItemNum is a placeholder, so the
                                    // serial row is dropped. Otherwise the line is saved first.
                                    if (myEntity.ReceiptDetail.ItemNum == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ReceiptDetail> tempEntityList = new EntityList<ReceiptDetail>();
                                        tempEntityList.Add(myEntity.ReceiptDetail);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_ReceivingDetail"))
                                {
                                    // The same ItemNum rule is applied to the ReceivingDetail
                                    // parent.
                                    if (myEntity.ReceivingDetail.ItemNum == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ReceivingDetail> tempEntityList = new EntityList<ReceivingDetail>();
                                        tempEntityList.Add(myEntity.ReceivingDetail);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_ServiceObject"))
                                {
                                    // The ServiceObject, SODetail and TransferDetail parents below
                                    // follow one rule: no CompanyCode drops the serial row, and
                                    // otherwise the parent is saved alone first.
                                    if (myEntity.ServiceObject.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceObject> tempEntityList = new EntityList<ServiceObject>();
                                        tempEntityList.Add(myEntity.ServiceObject);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_SODetail"))
                                {
                                    if (myEntity.SODetail.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<SODetail> tempEntityList = new EntityList<SODetail>();
                                        tempEntityList.Add(myEntity.SODetail);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_InvSN_TransferDetail"))
                                {
                                    if (myEntity.TransferDetail.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<TransferDetail> tempEntityList = new EntityList<TransferDetail>();
                                        tempEntityList.Add(myEntity.TransferDetail);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }                   
                    else if (entity.GetType() == typeof(InvSnAudit))
                    {
                        try
                        {
                            InvSnAudit myEntity = (InvSnAudit)entity;
                            // Primary key clashes are left alone on purpose, as the existing note
                            // says. Only a failed check constraint gets a new key.
                            if (cRowErrorType.isPrimaryKey(myEntity))
                            {/*Do not handle violations, remove interferring constraint*/ }
                            else if (cRowErrorType.isCheckConstraint(myEntity))
                            {
                                if (myEntity.RowError.Contains("CK_InvSnAudit"))
                                {
                                    cPrimaryKey.GenPrimaryKey(myEntity, InvSnAuditDataRow.IdEntityColumn);
                                    fixedErrors = true; 
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Loyalty))
                    {
                        try
                        {
                            Loyalty myEntity = (Loyalty)entity;
                            // Loyalty repairs only a key clash naming PK_Loyalty. The check and
                            // reference branches are empty and leave the row and flag as they
                            // were.
                            if (cRowErrorType.isPrimaryKey(myEntity))
                            {
                                if (myEntity.RowError.Contains("PK_Loyalty"))
                                {
                                    cPrimaryKey.GenPrimaryKey(myEntity, Model.LoyaltyDataRow.IdEntityColumn);
                                    fixedErrors = true;
                                }
                            }
                            else if (cRowErrorType.isCheckConstraint(myEntity))
                            {
                                //No change at this time
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(LoyaltyRule))
                    {
                        try
                        {
                            LoyaltyRule myEntity = (LoyaltyRule)entity;
                            // LoyaltyRule calls the shared generator for a key clash naming
                            // PK_LoyaltyRule. The other branches are empty.
                            if (cRowErrorType.isPrimaryKey(myEntity))
                            {//PK_LoyaltyRule
                                if (myEntity.RowError.Contains("PK_LoyaltyRule"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, Model.LoyaltyRuleDataRow.IdEntityColumn);
                            }
                            else if (cRowErrorType.isCheckConstraint(myEntity))
                            {
                                //No change at this time
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(PODetail))
                    {
                        try
                        {
                            PODetail myEntity = (PODetail)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // The constraint for this type is named PK_Purchase_order_detail,
                                // and its repair is GenPrimaryKey_PODetail.
                                if (myEntity.RowError.Contains("PK_Purchase_order_detail"))
                                    cPrimaryKey.GenPrimaryKey_PODetail(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_PODetail_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_PODetail(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_PODetail_Inventory"))
                                {
                                    // Only an empty Sku on the item is repaired, by dropping the
                                    // detail. An item with a Sku leaves the row and flag as they
                                    // were.
                                    if (myEntity.Inventory.Sku == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_PODetail_POHeader1"))
                                {
                                    // RemovePOEntity gathers three signs of a placeholder header
                                    // into one decision: a plain null, the null entity, or no
                                    // CompanyCode. The detail is then either removed, or its
                                    // header is saved first.
                                    bool RemovePOEntity = false;
                                    if (myEntity.POHeader == null)
                                        RemovePOEntity = true;
                                    else if (myEntity.POHeader.IsNullEntity)
                                        RemovePOEntity = true;
                                    else if (myEntity.POHeader.CompanyCode == null)
                                        RemovePOEntity = true;

                                    if (RemovePOEntity)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<POHeader> tempEntityList = new EntityList<POHeader>();
                                        tempEntityList.Add(myEntity.POHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_PODetail.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_PODetail(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(POHeader))
                    {
                        try
                        {
                            POHeader myEntity = (POHeader)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_Purchase_order_header"))
                                {
                                    // FixTempIds is called right after the new key here, rather
                                    // than only once at the end of the call.
                                    cPrimaryKey.GenPrimaryKey_POHeader(myEntity);
                                    FixTempIds();
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("IX_POHeader"))
                                {
                                    // IX_POHeader clashes are repaired by renumbering PONum. The
                                    // details are copied first, so the loop below walks a fixed
                                    // list.
                                    EntityList<PODetail> tempPODetail = new EntityList<PODetail>();
                                    tempPODetail.ReplaceRange(myEntity.PODetails);

                                    // The candidate is one past the current number. If
                                    // GetPOHeader_byIndexSingle finds a header for this location
                                    // and number and its PONum is at least the candidate, the
                                    // candidate moves one past it. Example: 41 clashing with a
                                    // stored 41 gives 42, and a found header reporting 45 gives
                                    // 46.
                                    Int64 PONum = myEntity.PONum + 1;
                                    POHeader foundPO = cPOHeader.GetPOHeader_byIndexSingle(myEntity.LocationId, myEntity.PONum);
                                    if (foundPO != null)
                                    {
                                        if (PONum <= foundPO.PONum)
                                            PONum = foundPO.PONum + 1;
                                    }
                                    myEntity.PONum = PONum;
                                    // Only Added details follow the header's new PONum and Id.
                                    // Details already in the database keep theirs.
                                    foreach (PODetail Item in tempPODetail)
                                    {
                                        if (Item.RowState == System.Data.DataRowState.Added)
                                        {
                                            Item.PONum = PONum;
                                            Item.POId = myEntity.Id;
                                        }
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_POHeader_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        // Both child lists are copied before the key changes.
                                        // Afterwards every detail and receiving header in them is
                                        // pointed at the new Id, whatever its row state.
                                        EntityList<PODetail> tempPODetail = new EntityList<PODetail>();
                                        tempPODetail.ReplaceRange(myEntity.PODetails);
                                        EntityList<ReceivingHeader> tempReceivingHeader = new EntityList<ReceivingHeader>();
                                        tempReceivingHeader.ReplaceRange(myEntity.ReceivingHeaders);

                                        cPrimaryKey.GenPrimaryKey_POHeader(myEntity);
                                        FixTempIds();
                                        foreach (PODetail Item in tempPODetail)
                                        {

                                            Item.POId = myEntity.Id;
                                        }
                                        foreach (ReceivingHeader Item in tempReceivingHeader)
                                        {
                                            Item.POId = myEntity.Id;
                                        }
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_POHeader_SOHeader"))
                                {
                                    // Here the order is set on the mPersMgr argument. An SOHeader
                                    // with an empty SoNumFull is unlinked. A detached one is put
                                    // back into the manager with AddToManager, so
                                    // SaveChanges_Basic can include it.
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<SOHeader> tempEntityList = new EntityList<SOHeader>();
                                    if (myEntity.SOHeader.SoNumFull == "")
                                    {
                                        myEntity.SOId = null;
                                    }
                                    else if (myEntity.SOHeader.RowState == System.Data.DataRowState.Detached)
                                    {
                                        SOHeader tempSoHeader = myEntity.SOHeader;
                                        tempSoHeader.AddToManager();
                                    }
                                    tempEntityList.Add(myEntity.SOHeader);
                                    SaveChanges_Basic(tempEntityList);
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_POHeader_Addresses"))
                                {
                                    // An address with no CompanyCode removes the whole purchase
                                    // order header. Otherwise the address is saved first.
                                    if (myEntity.Addresses.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Addresses> tempEntityList = new EntityList<Addresses>();
                                        tempEntityList.Add(myEntity.Addresses);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_POHeader_CompanyInfo"))
                                {
                                    // The company code is rewritten, and the flag set, only when
                                    // it differs from the current company.
                                    if (myEntity.CompanyCode != cCompany.CompanyCode)
                                    {
                                        myEntity.CompanyCode = cCompany.CompanyCode;
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_POHeader_Employee"))
                                {
                                    // An empty UserName moves the order to the current user. A
                                    // named employee is saved first.
                                    if (myEntity.Employee.UserName == "")
                                    {
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback generates a key and then runs FixTempIds, both only
                                // when Id is not positive.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_POHeader(myEntity);
                                    FixTempIds();
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceiptCharge))
                    {
                        try
                        {
                            ReceiptCharge myEntity = (ReceiptCharge)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // The key-clash branch tests the name PK_ReceiptCredit before
                                // calling GenPrimaryKey_ReceiptCharge.
                                if (myEntity.RowError.Contains("PK_ReceiptCredit"))
                                    cPrimaryKey.GenPrimaryKey_ReceiptCharge(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceiptCharge_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // This block writes the test as Id <= 0 rather than the
                                    // negated form used by most blocks.
                                    if (myEntity.Id <= 0)
                                        cPrimaryKey.GenPrimaryKey_ReceiptCharge(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ReceiptCharge_SOPayment"))
                                {
                                    // A payment with no CompanyCode removes the charge. Otherwise
                                    // the payment is saved first.
                                    if (myEntity.SOPayment.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<SOPayment> tempEntityList = new EntityList<SOPayment>();
                                        tempEntityList.Add(myEntity.SOPayment);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ReceiptCharge_GiftCardTender"))
                                {
                                    try
                                    {
                                        // A charge whose GiftCardTender link is broken is
                                        // re-linked by time. The cache is searched for the current
                                        // company's tenders with TenderType "Credit Card" stamped
                                        // within ten seconds either side of the charge's
                                        // TimeStamp. Example: a charge at 14:00:05 considers
                                        // tenders from 13:59:55 to 14:00:15.
                                        IdeaBlade.Persistence.Rdb.RdbQuery CheckReceiptGiftCardExists = new RdbQuery(typeof(GiftCardTender));
                                        CheckReceiptGiftCardExists.AddClause(GiftCardTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                                        CheckReceiptGiftCardExists.AddClause("TenderType", EntityQueryOp.EQ, (object)"Credit Card");
                                        DateTime timeStamp = cConvert.ToDateTime(myEntity.TimeStamp);
                                        CheckReceiptGiftCardExists.AddClause("TimeStamp", EntityQueryOp.Between, timeStamp.AddSeconds(-10), timeStamp.AddSeconds(10));
                                        IdeaBlade.Persistence.EntityList<GiftCardTender> List = new EntityList<GiftCardTender>();
                                        // CacheOnly keeps the search inside the manager, so only
                                        // tenders already loaded or pending can be matched.
                                        List.ReplaceRange(mPersMgr.GetEntities<GiftCardTender>(CheckReceiptGiftCardExists, QueryStrategy.CacheOnly));
                                        bool foundGiftCardTender = false;
                                        foreach (GiftCardTender gcTender in List)
                                        {
                                            // The first tender in the window with no
                                            // ReceiptCharges yet takes this charge. If none is
                                            // free, GCTenderId is cleared so the row saves without
                                            // the link.
                                            if (gcTender.ReceiptCharges.Count == 0)
                                            {

                                                myEntity.GCTenderId = gcTender.Id;
                                                foundGiftCardTender = true;
                                                fixedErrors = true;
                                                break;
                                            }
                                        }
                                        if (!foundGiftCardTender)
                                        {
                                            myEntity.GCTenderId = null;
                                            fixedErrors = true;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        cDebug.log_Exception(ex);
                                    }                                    
                                }
                                else if (myEntity.RowError.Contains("FK_ReceiptCharge_ServiceTender"))
                                {
                                    // A service tender with no CompanyCode removes the charge.
                                    // Otherwise that tender is saved first.
                                    if (myEntity.ServiceTender.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceTender> tempEntityList = new EntityList<ServiceTender>();
                                        tempEntityList.Add(myEntity.ServiceTender);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback: a non-positive Id gets a key from
                                // GenPrimaryKey_ReceiptCharge.
                                if (myEntity.Id <= 0)
                                {
                                    cPrimaryKey.GenPrimaryKey_ReceiptCharge(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceiptDetail))
                    {
                        try
                        {
                            ReceiptDetail myEntity = (ReceiptDetail)entity;
                            // The check constraint is tested before the key clash on this type.
                            // Its name is spelled CK_ReceiptDetail_IDIsPositive, with a capital
                            // ID.
                            if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceiptDetail_IDIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_ReceiptDetail(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // Key clashes go through PrimaryKeyViolation_ReceiptDetail, while
                                // the check branch and the fallback use
                                // GenPrimaryKey_ReceiptDetail.
                                if (myEntity.RowError.Contains("PK_ReceiptDetail"))
                                    cPrimaryKey.PrimaryKeyViolation_ReceiptDetail(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint") | myEntity.RowError.Contains("conflicted with the FOREIGN KEY SAME TABLE constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ReceiptDetail_Employee"))
                                {
                                    // An employee from another company is replaced through
                                    // cReceiptDetail.Set_EmployeeId. An employee of this company
                                    // is saved first, after the argument manager's persistence
                                    // order is reset.
                                    if (myEntity.Employee.CompanyCode != cCompany.CompanyCode)
                                    {
                                        cReceiptDetail.Set_EmployeeId(myEntity, cEmployee.EmployeeId);
                                    }
                                    else
                                    {
                                        mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                    }
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_ReceiptDetail_ReceiptDetail"))
                                {    
                                    // The self-reference links a return line to its original line.
                                    // If this row points at another line, its pointer is cleared.
                                    // Otherwise this row is taken as the target, and the pointers
                                    // of the lines returning against it are cleared instead.
                                    if (myEntity.ReturnDetailId != null)
                                    {
                                        cReceiptDetail.Set_ReturnDetailId(myEntity, null);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // ReceiptDetails is copied first, which keeps the loop
                                            // stable while each child's ReturnDetailId is set to
                                            // null and the child may leave that relation.
                                            EntityList<ReceiptDetail> tempReceiptDetails = new EntityList<ReceiptDetail>();
                                            tempReceiptDetails.ReplaceRange(myEntity.ReceiptDetails);
                                            foreach (ReceiptDetail rd in tempReceiptDetails)
                                            {
                                                cReceiptDetail.Set_ReturnDetailId(rd, null);
                                            }
                                        }
                                        catch(Exception ex)
                                        {
                                            cDebug.log_Exception(ex);
                                        }
                                    }
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_ReceiptDetail_ReceiptHeader1"))
                                {
                                    // A header with no CompanyCode removes the line. Any other
                                    // header leaves the row and the flag unchanged.
                                    if (myEntity.ReceiptHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ReceiptDetail_Categories"))
                                {
                                    try
                                    {
                                        // A broken category link is cleared rather than saving a
                                        // category.
                                        myEntity.CategoryCode = null;
                                        fixedErrors = true;
                                    }
                                    catch(Exception ex)
                                    {
                                        cDebug.log_Exception(ex);
                                    }
                                }
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_ReceiptDetail.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ReceiptDetail(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceiptGiftCard))
                    {
                        try
                        {
                            ReceiptGiftCard myEntity = (ReceiptGiftCard)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ReceiptGiftCard"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, ReceiptGiftCardDataRow.IdEntityColumn);
                                // Key clashes, check failures and the fallback all use the shared
                                // generator with the Id column.
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceiptGiftCard_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey(myEntity, ReceiptGiftCardDataRow.IdEntityColumn);
                                    fixedErrors = true;
                                }
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                                //The INSERT statement conflicted with the FOREIGN KEY constraint
                                if (myEntity.RowError.Contains("FK_ReceiptGiftCard_ReceiptTender"))
                                {
                                    // The tender link is rebuilt by matching time and amount. Only
                                    // a TransTime after a fixed cutoff date is searched. Within
                                    // that, the cache is scanned for the company's tenders whose
                                    // Amount equals AuthAmount within thirty minutes either side,
                                    // and the first one with no gift card rows yet is linked.
                                    bool noReceiptTenderFound = true;
                                    if (myEntity.TransTime != null)
                                    {
                                        var TransTime = cConvert.ToDateTime(myEntity.TransTime);
                                        var beginningOfTimeForGC = new DateTime(2009, 1, 1);
                                        if (TransTime > beginningOfTimeForGC)
                                        {
                                            // Example: a TransTime of 10:15 searches tenders dated
                                            // from 9:45 to 10:45.
                                            var from = cConvert.ToDateTime(myEntity.TransTime).AddMinutes(-30);
                                            var to = cConvert.ToDateTime(myEntity.TransTime).AddMinutes(30);
                                            IdeaBlade.Persistence.Rdb.RdbQuery CheckReceiptTenderExists = new RdbQuery(typeof(ReceiptTender));
                                            CheckReceiptTenderExists.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                                            CheckReceiptTenderExists.AddClause(ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.EQ, myEntity.AuthAmount);
                                            CheckReceiptTenderExists.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, from, to);
                                            IdeaBlade.Persistence.EntityList<ReceiptTender> ListOfReceiptTender = new EntityList<ReceiptTender>();
                                            ListOfReceiptTender.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(CheckReceiptTenderExists, QueryStrategy.CacheOnly));
                                            if (ListOfReceiptTender.Count > 0)
                                            {
                                                foreach (ReceiptTender tender in ListOfReceiptTender)
                                                {
                                                    if (tender.ReceiptGiftCards.Count == 0)
                                                    {
                                                        myEntity.ReceiptTenderId = tender.Id;
                                                        noReceiptTenderFound = false;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // With no usable time, or no free tender in the window, the
                                    // link is cleared so the gift card row can be saved on its
                                    // own.
                                    if (noReceiptTenderFound)
                                    {
                                        myEntity.ReceiptTenderId = (long?)null;
                                    }
                                }
                                // A separate if rather than an else, so both links are examined
                                // for the same message.
                                if (myEntity.RowError.Contains("FK_ReceiptGiftCard_ReceiptDetail"))
                                {
                                    bool noReceiptDetailFound = true;
                                    if (myEntity.TransTime != null)
                                    {
                                        var TransTime = cConvert.ToDateTime(myEntity.TransTime);
                                        var beginningOfTimeForGC = new DateTime(2009, 1, 1);
                                        if (TransTime > beginningOfTimeForGC)
                                        {
                                            var from = cConvert.ToDateTime(myEntity.TransTime).AddMinutes(-30);
                                            var to = cConvert.ToDateTime(myEntity.TransTime).AddMinutes(30);
                                            // The detail search keeps to the current company and
                                            // location and to lines flagged IsGCActivation. It
                                            // adds a subquery over the ReceiptHeader relation, so
                                            // the header's ReceiptDateTime, not the line's, must
                                            // fall within the same thirty-minute window.
                                            IdeaBlade.Persistence.Rdb.RdbQuery CheckReceiptDetailExists = new RdbQuery(typeof(ReceiptDetail));
                                            CheckReceiptDetailExists.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                                            CheckReceiptDetailExists.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
                                            CheckReceiptDetailExists.AddClause(ReceiptDetailDataRow.IsGCActivationEntityColumn, EntityQueryOp.EQ, true);
                                            var genCheckReceiptHeader = CheckReceiptDetailExists.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptDetail);
                                            genCheckReceiptHeader.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, from, to);
                                            IdeaBlade.Persistence.EntityList<ReceiptDetail> ListOfReceiptDetail = new EntityList<ReceiptDetail>();
                                            ListOfReceiptDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(CheckReceiptDetailExists, QueryStrategy.CacheOnly));
                                            if (ListOfReceiptDetail.Count > 0)
                                            {
                                                foreach (ReceiptDetail detail in ListOfReceiptDetail)
                                                {
                                                    // The first matching line that has no
                                                    // ReceiptGiftCards yet is linked, so two gift cards
                                                    // are never pointed at the same activation line by
                                                    // this search.
                                                    if (detail.ReceiptGiftCards.Count == 0)
                                                    {
                                                        myEntity.ReceiptDetailId = detail.Id;
                                                        noReceiptDetailFound = false;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (noReceiptDetailFound)
                                    {
                                        myEntity.ReceiptDetailId = (long?)null;
                                    }
                                }
                                // Any foreign key or reference error marks the row repaired,
                                // whether or not a constraint name matched.
                                fixedErrors = true;
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from the shared
                                // generator.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey(myEntity, ReceiptGiftCardDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceiptHeader))
                    {
                        try
                        {
                            ReceiptHeader myEntity = (ReceiptHeader)entity;
                            // The check branch calls PrimaryKeyViolation_ReceiptHeader, the same
                            // helper as a key clash. The fallback calls
                            // GenPrimaryKey_ReceiptHeader.
                            if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceiptHeader_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.PrimaryKeyViolation_ReceiptHeader(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ReceiptHeader"))
                                    cPrimaryKey.PrimaryKeyViolation_ReceiptHeader(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // The customer link is repaired by state. No customer clears
                                // CustomerCode, and so does a detached customer. A new customer is
                                // saved first. For any other state, the customer is fetched again
                                // with cCustomer.getSingle by CustomerId, and the code is cleared
                                // only when that finds nothing.
                                if (myEntity.RowError.Contains("FK_ReceiptHeader_Customer"))
                                {
                                    if (myEntity.Customer == null)
                                    {
                                        myEntity.CustomerCode = null;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.Customer.RowState == System.Data.DataRowState.Detached)
                                    {
                                        myEntity.CustomerCode = null;
                                    }
                                    else if (myEntity.Customer.RowState == System.Data.DataRowState.Added)
                                    {
                                        EntityList<Customer> tmpEntityList = new EntityList<Customer>();
                                        tmpEntityList.Add(myEntity.Customer);
                                        SaveChanges_Basic(tmpEntityList);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            Customer tempCustomer = cCustomer.getSingle(myEntity.Customer.CustomerId);
                                            if (tempCustomer == null)
                                            {
                                                myEntity.CustomerCode = null;
                                                fixedErrors = true;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            cDebug.log_Exception(ex);
                                        }
                                    }
                                }
                                // A separate if, so a message naming both links gets both repairs.
                                // cEmployee.ConfirmCurrentUser runs before cEmployee.EmployeeId is
                                // read.
                                if (myEntity.RowError.Contains("FK_ReceiptHeader_Employee"))
                                {
                                    cEmployee.ConfirmCurrentUser();
                                    // An employee with no CompanyCode, or from another company,
                                    // gives way to the current user in CreatedBy. A detached
                                    // employee is unlinked, and a new one is saved first.
                                    if (myEntity.Employee.CompanyCode == null)
                                        myEntity.CreatedBy = cEmployee.EmployeeId;
                                    else if (myEntity.Employee.CompanyCode != cCompany.CompanyCode)
                                        myEntity.CreatedBy = cEmployee.EmployeeId;
                                    else if (myEntity.Employee.RowState == System.Data.DataRowState.Detached)
                                        myEntity.Employee = null;
                                    else if (myEntity.Employee.RowState == System.Data.DataRowState.Added)
                                    {
                                        EntityList<Employee> tempEmployee = new EntityList<Employee>();
                                        tempEmployee.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEmployee);
                                    }
                                }
                                // The flag is set for every foreign key message on a receipt
                                // header, whether or not a name matched.
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY SAME TABLE constraint"))
                            {
                                // Self-reference repair for returns. A receipt that points at an
                                // original receipt loses OrigRecId. A receipt without one is taken
                                // as the original, and each receipt pointing back at it has
                                // OrigRecId cleared. Every change is logged with the receipt
                                // number.
                                if (myEntity.RowError.Contains("FK_ReceiptHeader_ReceiptHeader1"))
                                {
                                    if (myEntity.OrigRecId != null)
                                    {
                                        myEntity.OrigRecId = null;
                                        cDebug.log(true, "Clearing OrigRecId for receipt: " + myEntity.ReceiptNumFull);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            if (myEntity.ReceiptHeaders.Count > 0)
                                            {
                                                EntityList<ReceiptHeader> tempOriginalReceiptList = new EntityList<ReceiptHeader>();
                                                tempOriginalReceiptList.ReplaceRange(myEntity.ReceiptHeaders);
                                                foreach (ReceiptHeader tempOriginalReceipt in tempOriginalReceiptList)
                                                {
                                                    tempOriginalReceipt.OrigRecId = null;
                                                    cDebug.log(true, "Clearing OrigRecId for receipt: " + tempOriginalReceipt.ReceiptNumFull);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            cDebug.log_Exception(ex);
                                        }
                                    }
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the SAME TABLE REFERENCE constraint"))
                            {
                                // The same repair as the branch above, for the other wording of a
                                // self-reference error.
                                if (myEntity.RowError.Contains("FK_ReceiptHeader_ReceiptHeader1"))
                                {
                                    if (myEntity.OrigRecId != null)
                                    {
                                        myEntity.OrigRecId = null;
                                        cDebug.log(true, "Clearing OrigRecId for receipt: " + myEntity.ReceiptNumFull);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            if (myEntity.ReceiptHeaders.Count > 0)
                                            {
                                                EntityList<ReceiptHeader> tempOriginalReceiptList = new EntityList<ReceiptHeader>();
                                                tempOriginalReceiptList.ReplaceRange(myEntity.ReceiptHeaders);
                                                foreach (ReceiptHeader tempOriginalReceipt in tempOriginalReceiptList)
                                                {
                                                    tempOriginalReceipt.OrigRecId = null;
                                                    cDebug.log(true, "Clearing OrigRecId for receipt: " + tempOriginalReceipt.ReceiptNumFull);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            cDebug.log_Exception(ex);
                                        }
                                    }
                                }
                            }
                            else if (myEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                            {
                                // A clash on IX_ReceiptHeader is logged with the location and
                                // number and then resolved by renumbering.
                                if (myEntity.RowError.Contains("IX_ReceiptHeader"))
                                {
                                    cDebug.log(true, "LocationId: " + myEntity.LocationId);
                                    cDebug.log(true, "ReceiptNum: " + myEntity.ReceiptNum);
                                    // The renumbering happens once per call, guarded by
                                    // updatedReceiptNum.
                                    if (!updatedReceiptNum)
                                    {
                                        updatedReceiptNum = true;
                                        // The new number comes from
                                        // cPrimaryKey.GenerateNewReceiptNumSupport with the
                                        // argument manager. The receipt's details and tenders are
                                        // copied first. Then the header, each detail through
                                        // cReceiptDetail.Set_ReceiptNum, and each tender take the
                                        // same value, so header and children keep a matching
                                        // ReceiptNum.
                                        Int64 NewReceiptNum = cPrimaryKey.GenerateNewReceiptNumSupport(mPersMgr, myEntity);
                                        EntityList<ReceiptDetail> tempReceiptDetail = new EntityList<ReceiptDetail>();
                                        tempReceiptDetail.ReplaceRange(myEntity.ReceiptDetails);
                                        EntityList<ReceiptTender> tempReceiptTender = new EntityList<ReceiptTender>();
                                        tempReceiptTender.ReplaceRange(myEntity.ReceiptTenders);

                                        myEntity.ReceiptNum = NewReceiptNum;

                                        for (int i = 0; i < tempReceiptDetail.Count; i++)
                                        {
                                            cReceiptDetail.Set_ReceiptNum(tempReceiptDetail[i], NewReceiptNum);
                                        }
                                        for (int i = 0; i < tempReceiptTender.Count; i++)
                                        {
                                            tempReceiptTender[i].ReceiptNum = NewReceiptNum;
                                        }
                                    }

                                    // The persistence order is refreshed and the flag set even
                                    // when this header kept its number because another header was
                                    // renumbered first.
                                    FixPersistenceOrder();
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_ReceiptHeader.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ReceiptHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceiptPackItem))
                    {
                        try
                        {
                            ReceiptPackItem myEntity = (ReceiptPackItem)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ReceiptPackItem"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, ReceiptPackItemDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                // Order refresh first, then the shared generator only for an Id
                                // that is not positive.
                                if (myEntity.RowError.Contains("CK_ReceiptPackItem_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey(myEntity, ReceiptPackItemDataRow.IdEntityColumn);
                                    fixedErrors = true;
                                }
                            }
                            else if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                                // Items pointing at a missing detail, or at one with no
                                // CompanyCode, are removed only while still Added. Rows already in
                                // the database are left alone.
                                if (myEntity.RowError.Contains("FK_ReceiptPackItem_ReceiptDetail"))
                                {
                                    if (myEntity.ReceiptDetail.IsNullEntity)
                                    {
                                        if (myEntity.RowState == System.Data.DataRowState.Added)
                                            cPersMgr.RemoveEntity(myEntity);
                                    }
                                    if (myEntity.ReceiptDetail.CompanyCode == null)
                                    {
                                        if (myEntity.RowState == System.Data.DataRowState.Added)
                                            cPersMgr.RemoveEntity(myEntity);
                                    }
                                }
                            }
                            else
                            {
                                // Fallback: a non-positive Id gets a key from the shared
                                // generator.
                                if (myEntity.Id <= 0)
                                {
                                    cPrimaryKey.GenPrimaryKey(myEntity, ReceiptPackItemDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceiptStaff))
                    {
                        try
                        {
                            ReceiptStaff myEntity = (ReceiptStaff)entity;
                            // This type tests foreign keys first, then the check constraint, then
                            // key clashes.
                            if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ReceiptStaff_Employee"))
                                {
                                    // After ConfirmCurrentUser, an employee from another company
                                    // is swapped for the current user. A same-company employee is
                                    // saved first under a refreshed persistence order.
                                    cEmployee.ConfirmCurrentUser();
                                    if (myEntity.Employee.CompanyCode != cCompany.CompanyCode)
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                    else
                                    {
                                        mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                    }
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("FK_ReceiptStaff_ReceiptHeader1"))
                                {
                                    // A header with no CompanyCode removes the staff row.
                                    // Otherwise the row is left as it is for this message.
                                    if (myEntity.ReceiptHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceiptStaff_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // Id <= 0 is the test here, and GenPrimaryKey_ReceiptStaff
                                    // supplies the key.
                                    if (myEntity.Id <= 0)
                                        cPrimaryKey.GenPrimaryKey_ReceiptStaff(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ReceiptStaff"))
                                    cPrimaryKey.GenPrimaryKey_ReceiptStaff(myEntity);
                                fixedErrors = true;
                            }
                            else
                            {
                                if (myEntity.Id <= 0)
                                {
                                    cPrimaryKey.GenPrimaryKey_ReceiptStaff(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceiptTender))
                    {
                        try
                        {
                            ReceiptTender myEntity = (ReceiptTender)entity;
                            // Reference errors are tested with
                            // cRowErrorType.isForeignKeyOrReference, and the three name tests
                            // below are independent ifs, so one message can trigger more than one
                            // repair.
                            if (cRowErrorType.isForeignKeyOrReference(myEntity))
                            {
                                if (myEntity.RowError.Contains("FK_ReceiptTender_Employee"))
                                {
                                    // The flag is set for an employee error even when the employee
                                    // is in the current company and nothing changes.
                                    if (myEntity.Employee.CompanyCode != cCompany.CompanyCode)
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                    fixedErrors = true;
                                }
                                // This tender is the parent named in a ReceiptGiftCard constraint.
                                // Pending edits on a modified tender are undone first with
                                // RejectChanges. Every Added gift card whose tender link is the
                                // null entity is then linked to this tender if its TransTime lies
                                // within five minutes of the tender's DateTime, and unlinked
                                // otherwise.
                                if (myEntity.RowError.Contains("FK_ReceiptGiftCard_ReceiptTender"))
                                {
                                    try
                                    {
                                        IdeaBlade.Persistence.EntityList<ReceiptGiftCard> tempList = new EntityList<ReceiptGiftCard>();
                                        if (myEntity.RowState == System.Data.DataRowState.Modified)
                                            myEntity.RejectChanges();
                                        // Example: a tender at 16:20 accepts gift cards stamped
                                        // from 16:15 to 16:25 inclusive.
                                        var timeLow = cConvert.ToDateTime(myEntity.DateTime).AddMinutes(-5);
                                        var timeHigh = cConvert.ToDateTime(myEntity.DateTime).AddMinutes(5);
                                        tempList.ReplaceRange(mPersMgr.GetEntities<ReceiptGiftCard>(System.Data.DataRowState.Added));
                                        foreach (ReceiptGiftCard tempGiftCard in tempList)
                                        {
                                            if (tempGiftCard.ReceiptTender != null)
                                            {
                                                if (tempGiftCard.ReceiptTender.IsNullEntity)
                                                {
                                                    var dateTime = cConvert.ToDateTime(tempGiftCard.TransTime);
                                                    if (timeLow <= dateTime && dateTime <= timeHigh)
                                                        tempGiftCard.ReceiptTenderId = myEntity.Id;
                                                    else
                                                        tempGiftCard.ReceiptTenderId = null;
                                                }
                                            }
                                        }
                                        fixedErrors = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        cDebug.log(true, "Problem fixing Entity. Message: " + ex.Message);
                                    }
                                }
                                if (myEntity.RowError.Contains("FK_ReceiptTender_ReceiptHeader1"))
                                {
                                    // A header with no CompanyCode removes the tender. Any other
                                    // header leaves it as it is.
                                    if (myEntity.ReceiptHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceiptTender_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // Charges are copied before the key changes. Afterwards every
                                    // one gets TenderID set to the tender's Id, even when that Id
                                    // was already positive and was kept.
                                    EntityList<ReceiptCharge> tempList = new EntityList<ReceiptCharge>();
                                    tempList.ReplaceRange(myEntity.ReceiptCharges);
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_ReceiptTender(myEntity);
                                    foreach (ReceiptCharge charge in tempList)
                                    {
                                        charge.TenderID = myEntity.Id;
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ReceiptTender"))
                                {
                                    // An unchanged tender that clashes on its key is dropped from
                                    // the manager. A tender in any other state gets a new key.
                                    if (myEntity.RowState == System.Data.DataRowState.Unchanged)
                                        cPersMgr.RemoveEntity(myEntity);
                                    else
                                        cPrimaryKey.GenPrimaryKey_ReceiptTender(myEntity);
                                }
                                fixedErrors = true;
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_ReceiptTender.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ReceiptTender(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                     //Receiving Entities----------------------------------------->
                    else if (entity.GetType() == typeof(ReceivingDetail))
                    {
                        try
                        {
                            ReceivingDetail myEntity = (ReceivingDetail)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // ReceivingDetail uses its own generator for key clashes, check
                                // failures and the fallback.
                                if (myEntity.RowError.Contains("PK_ReceivingDetail"))
                                    cPrimaryKey.GenPrimaryKey_ReceivingDetail(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceivingDetail_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_ReceivingDetail(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // Only an empty Sku is repaired, by dropping the line. An item
                                // with a Sku leaves the row and flag unchanged.
                                if (myEntity.RowError.Contains("FK_ReceivingDetail_Inventory"))
                                {
                                    if (myEntity.Inventory.Sku == "")
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ReceivingDetail_ReceivingHeader"))
                                {
                                    // A header with a null ReceivingNum marks a placeholder, so
                                    // the line is dropped. Otherwise the header is saved first.
                                    if (myEntity.ReceivingHeader.ReceivingNum == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ReceivingHeader> tempEntityList = new EntityList<ReceivingHeader>();
                                        tempEntityList.Add(myEntity.ReceivingHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ReceivingDetail(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReceivingHeader))
                    {
                        try
                        {
                            ReceivingHeader myEntity = (ReceivingHeader)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ReceivingHeader"))
                                    cPrimaryKey.GenPrimaryKey_ReceivingHeader(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ReceivingHeader_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_ReceivingHeader(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // Only a placeholder location, one with an empty StoreName, is
                                // replaced, by cCompany.LocationId.
                                if (myEntity.RowError.Contains("FK_ReceivingHeader_CompanyAddress"))
                                {
                                    if (myEntity.CompanyLocation.StoreName == "")
                                    {
                                        myEntity.LocationId = cCompany.LocationId;
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ReceivingHeader_Employee"))
                                {
                                    // Only an employee with a null UserName is replaced by the
                                    // current user.
                                    if (myEntity.Employee.UserName == null)
                                    {
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else if (myEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("IX_ReceivingHeader"))
                                {
                                    EntityList<ReceivingDetail> tempReceivingDetail = new EntityList<ReceivingDetail>();
                                    tempReceivingDetail.ReplaceRange(myEntity.ReceivingDetails);

                                    IdeaBlade.Persistence.EntityList<ReceivingHeader> ListOfReceiveHeader = new EntityList<ReceivingHeader>();
                                    // The cache is searched for headers at the same location whose
                                    // ReceivingNum is at or above this one. The set includes the
                                    // clashing row if it is cached.
                                    RdbQuery CheckLocationReceivingNum = new RdbQuery(typeof(ReceivingHeader));
                                    CheckLocationReceivingNum.AddClause("LocationId", EntityQueryOp.EQ, myEntity.LocationId);
                                    CheckLocationReceivingNum.AddClause("ReceivingNum", EntityQueryOp.GE, myEntity.ReceivingNum);
                                    ListOfReceiveHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(CheckLocationReceivingNum, QueryStrategy.CacheOnly));
                                    if (ListOfReceiveHeader.Count > 0)
                                    {
                                        // The loop raises the candidate past each number it meets,
                                        // so the result is one above the highest found, whatever
                                        // the order. Example: own number 100 with cached 100 and
                                        // 103 gives 104, and with only 100 cached it gives 101.
                                        Int64 newReceivingNum = cConvert.ToInt64(myEntity.ReceivingNum);
                                        foreach (ReceivingHeader tmpReceiveHdr in ListOfReceiveHeader)
                                        {
                                            if (tmpReceiveHdr.ReceivingNum >= newReceivingNum)
                                                newReceivingNum = cConvert.ToInt64(tmpReceiveHdr.ReceivingNum) + 1;
                                        }
                                        myEntity.ReceivingNum = newReceivingNum;
                                        // Only Added details take the header's new number.
                                        foreach (ReceivingDetail tmpPODtl in tempReceivingDetail)
                                        {
                                            if (tmpPODtl.RowState == System.Data.DataRowState.Added)
                                                tmpPODtl.ReceivingNum = myEntity.ReceivingNum;
                                        }
                                        // The flag is set only when the cache search found at
                                        // least one header. Otherwise the row keeps its number.
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ReceivingHeader(myEntity);
                                }
                                fixedErrors = true;
                            }

                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(RequestStockDetail))
                    {
                        try
                        {
                            RequestStockDetail myEntity = (RequestStockDetail)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_RequestStockDetail"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, RequestStockDetailDataRow.IdEntityColumn);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_RequestStockDetail_RequestStockHeader"))
                                {
                                    // A new header is saved first, and a detached one is unlinked
                                    // by clearing RequestHeaderId. Any other state is left as it
                                    // is, and the flag is set in all three cases.
                                    if (myEntity.RequestStockHeader.RowState == System.Data.DataRowState.Added)
                                    {
                                        EntityList<RequestStockHeader> tempEntityList = new EntityList<RequestStockHeader>();
                                        tempEntityList.Add(myEntity.RequestStockHeader);
                                        SaveChanges_Basic(tempEntityList);
                                    }
                                    else if (myEntity.RequestStockHeader.RowState == System.Data.DataRowState.Detached)
                                    {
                                        myEntity.RequestHeaderId = null;
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey(myEntity, RequestStockDetailDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(RequestStockHeader))
                    {
                        try
                        {
                            RequestStockHeader myEntity = (RequestStockHeader)entity;
                            // RequestStockHeader uses GenPrimaryKey_RequestStockHeader for a named
                            // clash. Every other message goes to the fallback, which generates a
                            // key only when Id is not positive.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_RequestStockHeader"))
                                {
                                    cPrimaryKey.GenPrimaryKey_RequestStockHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_RequestStockHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ReturnType))
                    {
                        try
                        {
                            ReturnType myEntity = (ReturnType)entity;
                            // The phrase tested ends with a space. The repair is RejectChanges,
                            // which returns the row to its original values instead of giving it a
                            // new key.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint "))
                            {
                                if (myEntity.RowError.Contains("PK_ReturnType"))
                                    myEntity.RejectChanges();
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                    else if (entity.GetType() == typeof(RoleRights))
                    {
                        try
                        {
                            RoleRights myEntity = (RoleRights)entity;
                            // RoleRights keys live in AssignId, which is the column passed to the
                            // shared generator.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_RoleRights"))
                                    cPrimaryKey.GenPrimaryKey(myEntity, RoleRightsDataRow.AssignIdEntityColumn);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    //Service Entities------------------------------------------>
                    else if (entity.GetType() == typeof(ServiceCharge))
                    {
                        try
                        {
                            ServiceCharge myEntity = (ServiceCharge)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // Before renumbering, the cache is searched for charges equal to
                                // this one on Id and on every listed column. More than one match
                                // means an identical copy is already in the manager, so this one
                                // is removed instead of rekeyed.
                                RdbQuery querySrvChargeDups = new RdbQuery(typeof(ServiceCharge));
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.IdEntityColumn, EntityQueryOp.EQ, myEntity.Id);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.ApprovalCodeEntityColumn, EntityQueryOp.EQ, myEntity.ApprovalCode);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.CardHolderNameEntityColumn, EntityQueryOp.EQ, myEntity.CardHolderName);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.CardTypeEntityColumn, EntityQueryOp.EQ, myEntity.CardType);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, myEntity.CompanyCode);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, myEntity.InvGroupId);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.MaskedCardNumberEntityColumn, EntityQueryOp.EQ, myEntity.MaskedCardNumber);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.ServiceTenderIdEntityColumn, EntityQueryOp.EQ, myEntity.ServiceTenderId);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.TimeStampEntityColumn, EntityQueryOp.EQ, myEntity.TimeStamp);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.TransNumEntityColumn, EntityQueryOp.EQ, myEntity.TransNum);
                                querySrvChargeDups.AddClause(ServiceChargeDataRow.VoidedEntityColumn, EntityQueryOp.EQ, myEntity.Voided);
                                IdeaBlade.Persistence.EntityList<ServiceCharge> servChargeList = new EntityList<ServiceCharge>();
                                servChargeList.ReplaceRange(mPersMgr.GetEntities<ServiceCharge>(querySrvChargeDups, QueryStrategy.CacheOnly));
                                if (servChargeList.Count > 1)
                                {
                                    myEntity.RemoveFromManager();
                                }
                                else
                                {
                                    // With no copy, a new key is made only when the message names
                                    // PK_ServiceCharge. The flag is set either way.
                                    if(myEntity.RowError.Contains("PK_ServiceCharge"))
                                        cPrimaryKey.GenPrimaryKey(myEntity, ServiceChargeDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ServiceCharge_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey(myEntity, ServiceChargeDataRow.IdEntityColumn);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ServiceCharge_CompanyInfo"))
                                {
                                    // The company code is reset only when the linked CompanyInfo
                                    // has no CompanyName, which marks a link that did not resolve
                                    // to a real company.
                                    if (myEntity.CompanyInfo.CompanyName == null)
                                    {
                                        myEntity.CompanyCode = cCompany.CompanyCode;
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceCharge_ServiceTender"))
                                {
                                    // A null Amount on the service tender marks a placeholder, so
                                    // the charge is removed. Otherwise the tender is saved first.
                                    if (myEntity.ServiceTender.Amount == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceTender> tempEntityList = new EntityList<ServiceTender>();
                                        tempEntityList.Add(myEntity.ServiceTender);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey(myEntity, ServiceChargeDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ServiceDetail))
                    {
                        try
                        {
                            ServiceDetail myEntity = (ServiceDetail)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // Any key-clash message goes to PrimaryKeyViolation_ServiceDetail
                                // without a constraint-name test.
                                cPrimaryKey.PrimaryKeyViolation_ServiceDetail(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ServiceDetail_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_ServiceDetail(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // The constraint names on this type use the plural ServiceDetails.
                                // The company reset follows the CompanyName rule of ServiceCharge.
                                if (myEntity.RowError.Contains("FK_ServiceDetails_CompanyInfo"))
                                {
                                    if (myEntity.CompanyInfo.CompanyName == null)
                                    {
                                        myEntity.CompanyCode = cCompany.CompanyCode;
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceDetails_ServiceHeader"))
                                {
                                    // A header with no CompanyCode removes the detail. Otherwise
                                    // the header is saved first.
                                    if (myEntity.ServiceHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceHeader> tempEntityList = new EntityList<ServiceHeader>();
                                        tempEntityList.Add(myEntity.ServiceHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ServiceDetail(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ServiceHeader))
                    {
                        try
                        {
                            ServiceHeader myEntity = (ServiceHeader)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ServiceHeader"))
                                {
                                    cPrimaryKey.PrimaryKeyViolation_ServiceHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ServiceHeader_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_ServiceHeader(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ServiceHeader_CompanyInfo"))
                                {
                                    if (myEntity.CompanyInfo.CompanyName == null)
                                    {
                                        myEntity.CompanyCode = cCompany.CompanyCode;
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceHeader_Customer"))
                                {
                                    // A customer with no CompanyCode is unlinked by clearing
                                    // CustomerCode. Any other customer is saved first.
                                    if (myEntity.Customer.CompanyCode == null)
                                    {
                                        myEntity.CustomerCode = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Customer> tempEntityList = new EntityList<Customer>();
                                        tempEntityList.Add(myEntity.Customer);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceHeader_Employee"))
                                {
                                    // A null UserName moves the header to the current user. A
                                    // named employee is saved first.
                                    if (myEntity.Employee.UserName == null)
                                    {
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceHeader_EstimateHeader"))
                                {
                                    // The two conditions are joined with |, so both are evaluated.
                                    // An estimate with no company, or one from another company, is
                                    // unlinked. One from this company is saved first.
                                    if (myEntity.EstimateHeader.CompanyCode == null | myEntity.EstimateHeader.CompanyCode != cCompany.CompanyCode)
                                    {
                                        myEntity.EstimateHeaderId = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<EstimateHeader> tempEntityList = new EntityList<EstimateHeader>();
                                        tempEntityList.Add(myEntity.EstimateHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceHeader_ServiceObject"))
                                {
                                    // The same two-condition rule applies to the service object
                                    // link, clearing ServiceObjectId.
                                    if (myEntity.ServiceObject.CompanyCode == null | myEntity.ServiceObject.CompanyCode != cCompany.CompanyCode)
                                    {
                                        myEntity.ServiceObjectId = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceObject> tempEntityList = new EntityList<ServiceObject>();
                                        tempEntityList.Add(myEntity.ServiceObject);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ServiceHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ServiceIntake))
                    {
                        try
                        {
                            ServiceIntake myEntity = (ServiceIntake)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ServiceIntake"))
                                    cPrimaryKey.PrimaryKeyViolation_ServiceIntake(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_ServiceIntake.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ServiceIntake(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ServiceItem))
                    {
                        try
                        {
                            ServiceItem myEntity = (ServiceItem)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ServiceItem"))
                                    cPrimaryKey.GenPrimaryKey_ServiceItem(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ServiceItem_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_ServiceItem(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // The company code is reset only when the linked CompanyInfo has
                                // no CompanyName.
                                if (myEntity.RowError.Contains("FK_ServiceItem_CompanyInfo"))
                                {
                                    if (myEntity.CompanyInfo.CompanyName == null)
                                    {
                                        myEntity.CompanyCode = cCompany.CompanyCode;
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ServiceItem(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ServiceObject))
                    {
                        try
                        {
                            ServiceObject myEntity = (ServiceObject)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_ServiceObject"))
                                    cPrimaryKey.GenPrimaryKey_ServiceObject(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ServiceObject_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // A service object not owned by the current company is removed
                                    // through cPersMgr.RemoveEntity, and the key test below still
                                    // runs on it afterwards. The single & evaluates both
                                    // comparisons.
                                    if (!(myEntity.CompanyCode != null & myEntity.CompanyCode == cCompany.CompanyCode))
                                        cPersMgr.RemoveEntity(myEntity);
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_ServiceObject(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ServiceObject_CompanyInfo"))
                                {
                                    if (myEntity.CompanyInfo.CompanyName == null)
                                    {
                                        myEntity.CompanyCode = cCompany.CompanyCode;
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceObject_Customer"))
                                {
                                    // A customer with no CompanyCode, or from another company, is
                                    // unlinked. One from this company is saved first.
                                    if (myEntity.Customer.CompanyCode == null)
                                    {
                                        myEntity.CustomerCode = null;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.Customer.CompanyCode != cCompany.CompanyCode)
                                    {
                                        myEntity.CustomerCode = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Customer> tempEntityList = new EntityList<Customer>();
                                        tempEntityList.Add(myEntity.Customer);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ServiceObject(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ServiceTender))
                    {
                        try
                        {
                            ServiceTender myEntity = (ServiceTender)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // This is the same duplicate test as in ServiceCharge, run over
                                // the tender's own columns. A copy already in the cache causes
                                // removal, and otherwise a named clash gets a new key.
                                RdbQuery querySrvChargeDups = new RdbQuery(typeof(ServiceTender));
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, myEntity.Id);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, myEntity.CompanyCode);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.AmountEntityColumn, EntityQueryOp.EQ, myEntity.Amount);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, myEntity.EmployeeId);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, myEntity.LocationId);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, myEntity.IsVoided);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.OfflineCardTypeEntityColumn, EntityQueryOp.EQ, myEntity.OfflineCardType);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, myEntity.ServiceHeaderId);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.TenderIdEntityColumn, EntityQueryOp.EQ, myEntity.TenderId);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, myEntity.TenderType);
                                querySrvChargeDups.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.EQ, myEntity.TimeStamp);
                                IdeaBlade.Persistence.EntityList<ServiceTender> servChargeList = new EntityList<ServiceTender>();
                                servChargeList.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(querySrvChargeDups, QueryStrategy.CacheOnly));
                                if (servChargeList.Count > 1)
                                {
                                    myEntity.RemoveFromManager();
                                }
                                else
                                {
                                    if(myEntity.RowError.Contains("PK_ServiceTender"))
                                        cPrimaryKey.GenPrimaryKey_ServiceTender(myEntity);
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ServiceTender_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_ServiceTender(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ServiceTender_Employee"))
                                {
                                    // An empty UserName moves the tender to the current user. A
                                    // named employee is saved first.
                                    if (myEntity.Employee.UserName == "")
                                    {
                                        myEntity.EmployeeId = cEmployee.EmployeeId;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<Employee> tempEntityList = new EntityList<Employee>();
                                        tempEntityList.Add(myEntity.Employee);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceTender_ServiceHeader"))
                                {
                                    // A header with no CompanyCode removes the tender. Otherwise
                                    // the header is saved first.
                                    if (myEntity.ServiceHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceHeader> tempEntityList = new EntityList<ServiceHeader>();
                                        tempEntityList.Add(myEntity.ServiceHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_ServiceTender(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(ServiceWork))
                    {
                        try
                        {
                            ServiceWork myEntity = (ServiceWork)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // The duplicate test compares Id plus every descriptive, date,
                                // price, hour and link column listed, so only a row identical in
                                // all of them counts as a copy.
                                RdbQuery query = new RdbQuery(typeof(ServiceWork));
                                query.AddClause(ServiceWorkDataRow.IdEntityColumn, EntityQueryOp.EQ, myEntity.Id);
                                query.AddClause(ServiceWorkDataRow.CommentsEntityColumn, EntityQueryOp.EQ, myEntity.Comments);
                                query.AddClause(ServiceWorkDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, myEntity.CompanyCode);
                                query.AddClause(ServiceWorkDataRow.DateCompletedEntityColumn, EntityQueryOp.EQ, myEntity.DateCompleted);
                                query.AddClause(ServiceWorkDataRow.DateEstCompleteEntityColumn, EntityQueryOp.EQ, myEntity.DateEstComplete);
                                query.AddClause(ServiceWorkDataRow.DateRequestedEntityColumn, EntityQueryOp.EQ, myEntity.DateRequested);
                                query.AddClause(ServiceWorkDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, myEntity.Description);
                                query.AddClause(ServiceWorkDataRow.ExtPriceEntityColumn, EntityQueryOp.EQ, myEntity.ExtPrice);
                                query.AddClause(ServiceWorkDataRow.ExtPriceEstimateEntityColumn, EntityQueryOp.EQ, myEntity.ExtPriceEstimate);
                                query.AddClause(ServiceWorkDataRow.HoursActualEntityColumn, EntityQueryOp.EQ, myEntity.HoursActual);
                                query.AddClause(ServiceWorkDataRow.HoursEstimateEntityColumn, EntityQueryOp.EQ, myEntity.HoursEstimate);
                                query.AddClause(ServiceWorkDataRow.IsCompletedEntityColumn, EntityQueryOp.EQ, myEntity.IsCompleted);
                                query.AddClause(ServiceWorkDataRow.IsRequestedEntityColumn, EntityQueryOp.EQ, myEntity.IsRequested);
                                query.AddClause(ServiceWorkDataRow.LaborCostEntityColumn, EntityQueryOp.EQ, myEntity.LaborCost);
                                query.AddClause(ServiceWorkDataRow.LaborCostExtEntityColumn, EntityQueryOp.EQ, myEntity.LaborCostExt);
                                query.AddClause(ServiceWorkDataRow.PriceActualEntityColumn, EntityQueryOp.EQ, myEntity.PriceActual);
                                query.AddClause(ServiceWorkDataRow.PriceEstimateEntityColumn, EntityQueryOp.EQ, myEntity.PriceEstimate);
                                query.AddClause(ServiceWorkDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, myEntity.ServiceHeaderId);
                                query.AddClause(ServiceWorkDataRow.ServiceIntakeIdEntityColumn, EntityQueryOp.EQ, myEntity.ServiceIntakeId);
                                query.AddClause(ServiceWorkDataRow.ServiceItemIdEntityColumn, EntityQueryOp.EQ, myEntity.ServiceItemId);
                                query.AddClause(ServiceWorkDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, myEntity.ServiceNum);
                                IdeaBlade.Persistence.EntityList<ServiceWork> servChargeList = new EntityList<ServiceWork>();
                                servChargeList.ReplaceRange(mPersMgr.GetEntities<ServiceWork>(query, QueryStrategy.CacheOnly));
                                // More than one cached match means a copy exists, so this row
                                // leaves the manager. Otherwise a named clash gets a key from the
                                // shared generator.
                                if (servChargeList.Count > 1)
                                {
                                    myEntity.RemoveFromManager();
                                }
                                else
                                {
                                    if(myEntity.RowError.Contains("PK_ServiceWork"))
                                        cPrimaryKey.GenPrimaryKey(myEntity, ServiceWorkDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_ServiceWork_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey(myEntity, ServiceWorkDataRow.IdEntityColumn);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_ServiceWork_ServiceItem"))
                                {
                                    // A service item with no CompanyCode removes the work row.
                                    // Otherwise the item is saved first.
                                    if (myEntity.ServiceItem.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceItem> tempEntityList = new EntityList<ServiceItem>();
                                        tempEntityList.Add(myEntity.ServiceItem);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_ServiceWork_ServiceHeader"))
                                {
                                    // The same CompanyCode rule is applied to the ServiceHeader
                                    // parent.
                                    if (myEntity.ServiceHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<ServiceHeader> tempEntityList = new EntityList<ServiceHeader>();
                                        tempEntityList.Add(myEntity.ServiceHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey(myEntity, ServiceWorkDataRow.IdEntityColumn);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    //SOEntities ---------------------------------------->
                    else if (entity.GetType() == typeof(SODetail))
                    {
                        try
                        {
                            SODetail myEntity = (SODetail)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_SODetail"))
                                    cPrimaryKey.GenPrimaryKey_SODetail(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_SODetail_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // A detail whose header is detached is removed, for the reason
                                    // given in the existing note. Setting the local myEntity to
                                    // null affects nothing outside this block.
                                    if (myEntity.SOHeader.RowState == System.Data.DataRowState.Detached)
                                    {//Detatched states, values are not changable.
                                        myEntity.RemoveFromManager();
                                        myEntity = null;
                                    }
                                    else if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_SODetail(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_SODetail_SOHeader"))
                                {
                                    // The header's details and payments are copied before the save
                                    // and pointed at the header's Id after it, so if saving gives
                                    // the header a different Id, its children follow. A header
                                    // with an empty SoNumFull drops the detail instead. A detached
                                    // header is re-added to the manager before saving.
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<SOHeader> tempEntityList = new EntityList<SOHeader>();
                                    EntityList<SODetail> soDetailList = new EntityList<SODetail>();
                                    EntityList<SOPayment> soPaymentList = new EntityList<SOPayment>();
                                    if (myEntity.SOHeader.SoNumFull == "")
                                        myEntity.RemoveFromManager();
                                    else
                                    {
                                        if (myEntity.SOHeader.RowState == System.Data.DataRowState.Detached)
                                        {
                                            SOHeader tempSoHeader = myEntity.SOHeader;
                                            tempSoHeader.AddToManager();
                                        }
                                        tempEntityList.Add(myEntity.SOHeader);
                                        if (tempEntityList.Count > 0)
                                        {
                                            soDetailList.ReplaceRange(tempEntityList[0].SODetails);
                                            soPaymentList.ReplaceRange(tempEntityList[0].SOPayments);
                                        }
                                        SaveChanges_Basic(tempEntityList);
                                        if (tempEntityList.Count > 0)
                                        {
                                            foreach (SODetail tmpDtl in soDetailList)
                                            {
                                                tmpDtl.SOId = tempEntityList[0].Id;
                                            }
                                            foreach (SOPayment tmpPmnt in soPaymentList)
                                            {
                                                tmpPmnt.SOId = tempEntityList[0].Id;
                                            }
                                        }
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_SODetail.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_SODetail(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(SOHeader))
                    {
                        try
                        {
                            SOHeader myEntity = (SOHeader)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // A clash naming PK_SOHeader gets a key from
                                // GenPrimaryKey_SoHeader, and the flag is set for any key-clash
                                // text.
                                if (myEntity.RowError.Contains("PK_SOHeader"))
                                    {
                                        cPrimaryKey.GenPrimaryKey_SoHeader(myEntity);
                                    }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_SOHeader_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // A detached header is removed as in SODetail. Otherwise an Id
                                    // that is not positive gets a new key.
                                    if (myEntity.RowState == System.Data.DataRowState.Detached)
                                    {//Detatched states, values are not changable.
                                        myEntity.RemoveFromManager();
                                        myEntity = null;
                                    }
                                    else if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_SoHeader(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constrain"))
                            {
                                // ShipToAddressId is cleared for a broken address link, and the
                                // next test is a separate if.
                                if (myEntity.RowError.Contains("FK_SOHeader_Addresses"))
                                {
                                    myEntity.ShipToAddressId = null;
                                    fixedErrors = true;
                                }
                                // When this header is the parent in FK_POHeader_SOHeader, all its
                                // purchase order headers are saved together after the argument
                                // manager's persistence order is reset.
                                if (myEntity.RowError.Contains("FK_POHeader_SOHeader"))
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<POHeader> tempEntityList = new EntityList<POHeader>();
                                    tempEntityList.ReplaceRange(myEntity.POHeaders);
                                    SaveChanges_Basic(tempEntityList);
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_SoHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(SOPayment))
                    {
                        try
                        {
                            SOPayment myEntity = (SOPayment)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_SOPayment"))
                                    cPrimaryKey.GenPrimaryKey_SOPayment(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_SOPayment_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_SOPayment(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_SOPayment_SOHeader"))
                                {
                                    // A header with no CompanyCode removes the payment. Otherwise
                                    // the header is saved first.
                                    if (myEntity.SOHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<SOHeader> tempEntityList = new EntityList<SOHeader>();
                                        tempEntityList.Add(myEntity.SOHeader);
                                        SaveChanges_Basic(tempEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_SOPayment(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Tenders))
                    {
                        try
                        {
                            Tenders myEntity = (Tenders)entity;
                            // As with ReturnType, the phrase ends with a space and the repair is
                            // RejectChanges.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint "))
                            {
                                if (myEntity.RowError.Contains("PK_Tenders"))
                                    myEntity.RejectChanges();
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                    else if (entity.GetType() == typeof(TimeClock))
                    {
                        try
                        {
                            TimeClock myEntity = (TimeClock)entity;
                            // TimeClock handles key clashes and check failures with
                            // GenPrimaryKey_TimeClock. An exact concurrency message removes the
                            // row through cPersMgr.RemoveEntity.
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_TimeClock"))
                                    cPrimaryKey.GenPrimaryKey_TimeClock(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_TimeClock_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_TimeClock(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Equals("Concurrency violation: the UpdateCommand affected 0 of the expected 1 records."))
                            {
                                cPersMgr.RemoveEntity(myEntity);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    //Transfer Entities-------------------------------------------->
                    else if (entity.GetType() == typeof(TransferDefectDetail))
                    {
                        try
                        {
                            TransferDefectDetail myEntity = (TransferDefectDetail)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // The transfer defect types handle only key clashes, each with its
                                // own generator.
                                if (myEntity.RowError.Contains("PK_TransferDefectDetail"))
                                    cPrimaryKey.GenPrimaryKey_TransferDefectDetail(myEntity);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(TransferDefectHeader))
                    {
                        try
                        {
                            TransferDefectHeader myEntity = (TransferDefectHeader)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_TransferDefectHeader"))
                                    cPrimaryKey.GenPrimaryKey_TransferDefectHeader(myEntity);
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(TransferDetail))
                    {
                        try
                        {
                            TransferDetail myEntity = (TransferDetail)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_TransferDetail"))
                                    cPrimaryKey.GenPrimaryKey_TransferDetail(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_TransferDetail_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                        cPrimaryKey.GenPrimaryKey_TransferDetail(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_TransferDetail_TransferHeader"))
                                {
                                    // A header with no CompanyCode removes the detail. Otherwise
                                    // the header is saved first.
                                    if (myEntity.TransferHeader.CompanyCode == null)
                                    {
                                        myEntity.RemoveFromManager();
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<TransferHeader> tmpEntityList = new EntityList<TransferHeader>();
                                        tmpEntityList.Add(myEntity.TransferHeader);
                                        SaveChanges_Basic(tmpEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_TransferDetail_Inventory"))
                                {
                                    // An item that is the null entity, or that has no CompanyCode,
                                    // is unlinked by clearing ItemNum.
                                    if (myEntity.Inventory.IsNullEntity)
                                    {
                                        myEntity.ItemNum = null;
                                        fixedErrors = true;
                                    }
                                    else if (myEntity.Inventory.CompanyCode == null)
                                    {
                                        myEntity.ItemNum = null;
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_TransferDetail(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(TransferHeader))
                    {
                        try
                        {
                            TransferHeader myEntity = (TransferHeader)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_TransferHeader"))
                                    cPrimaryKey.GenPrimaryKey_TransferHeader(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_TransferHeader_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    // The key of this type is TransferId, so that is the value
                                    // tested before generating.
                                    if (!(myEntity.TransferId > 0))
                                        cPrimaryKey.GenPrimaryKey_TransferHeader(myEntity);
                                    fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_TransferHeader_POHeader"))
                                {
                                    // A purchase order header with no CompanyCode is unlinked
                                    // through PoHeaderId. Otherwise it is saved first.
                                    if (myEntity.POHeader.CompanyCode == null)
                                    {
                                        myEntity.PoHeaderId = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<POHeader> tmpEntityList = new EntityList<POHeader>();
                                        tmpEntityList.Add(myEntity.POHeader);
                                        SaveChanges_Basic(tmpEntityList);
                                        fixedErrors = true;
                                    }
                                }
                                else if (myEntity.RowError.Contains("FK_TransferHeader_SOHeader"))
                                {
                                    // The same rule applies to the sales order header, through
                                    // SOId.
                                    if (myEntity.SOHeader.CompanyCode == null)
                                    {
                                        myEntity.SOId = null;
                                        fixedErrors = true;
                                    }
                                    else
                                    {
                                        EntityList<SOHeader> tmpEntityList = new EntityList<SOHeader>();
                                        tmpEntityList.Add(myEntity.SOHeader);
                                        SaveChanges_Basic(tmpEntityList);
                                        fixedErrors = true;
                                    }
                                }
                            }
                            else
                            {
                                if (!(myEntity.TransferId > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_TransferHeader(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(WkstDailyTotal))
                    {
                        try
                        {
                            WkstDailyTotal myEntity = (WkstDailyTotal)entity;
                            // Workstation total types set the flag only when the named key
                            // constraint matches, and they log failures with log_Exception.
                            if (cRowErrorType.isPrimaryKey(myEntity))
                            {
                                if (myEntity.RowError.Contains("PK_WkstDailyTotal"))
                                {
                                    cPrimaryKey.GenPrimaryKey_WkstDailyTotal(myEntity);
                                    fixedErrors = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                    else if (entity.GetType() == typeof(WkstMothlyTotal))
                    {
                        try
                        {
                            WkstMothlyTotal myEntity = (WkstMothlyTotal)entity;
                            // WkstMothlyTotal, spelled as it stands, follows the same rule with
                            // its own generator.
                            if (cRowErrorType.isPrimaryKey(myEntity))
                            {
                                if (myEntity.RowError.Contains("PK_WkstMothlyTotal"))
                                {
                                    cPrimaryKey.GenPrimaryKey_WkstMothlyTotal(myEntity);
                                    fixedErrors = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                    else if (entity.GetType() == typeof(WkstWeeklyTotal))
                    {
                        try
                        {
                            WkstWeeklyTotal myEntity = (WkstWeeklyTotal)entity;
                            // WkstWeeklyTotal follows the same rule with its own generator.
                            if (cRowErrorType.isPrimaryKey(myEntity))
                            {
                                if (myEntity.RowError.Contains("PK_WkstWeeklyTotal"))
                                {
                                    cPrimaryKey.GenPrimaryKey_WkstWeeklyTotal(myEntity);
                                    fixedErrors = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                    //Zip Code Entities-------------------------------->
                    else if (entity.GetType() == typeof(ZipCodes))
                    {
                        try
                        {
                            ZipCodes myEntity = (ZipCodes)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                // The constraint name may appear in square brackets or in single
                                // quotes, so both forms are tested, and both lead to the same
                                // generator.
                                if (myEntity.RowError.Contains("[PK_ID Codes]"))
                                {
                                    cPrimaryKey.GenPrimaryKey_ZipCodes(myEntity);
                                }
                                else if (myEntity.RowError.Contains("'PK_ID Codes'"))
                                {
                                    cPrimaryKey.GenPrimaryKey_ZipCodes(myEntity);
                                }
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                // Both quoting forms of the check name get the same order refresh
                                // and conditional key.
                                if (myEntity.RowError.Contains("[CK_Zip Codes_IdIsPositive]"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_ZipCodes(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                                else if (myEntity.RowError.Contains("'CK_Zip Codes_IdIsPositive'"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_ZipCodes(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                        }
                    }
                    else if (entity.GetType() == typeof(Zout))
                    {
                        try
                        {
                            Zout myEntity = (Zout)entity;
                            if (myEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("PK_Zout"))
                                    cPrimaryKey.GenPrimaryKey_Zout(myEntity);
                                fixedErrors = true;
                            }
                            else if (myEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (myEntity.RowError.Contains("FK_Zout_CompanyAddress"))
                                {
                                    // LocationId is cleared only when a linked location exists and
                                    // has no CompanyCode. The persistence order is refreshed in
                                    // every case, and the flag is set.
                                    if(myEntity.CompanyLocation != null)
                                    {
                                        var tempLocation = myEntity.CompanyLocation;
                                        if (tempLocation.CompanyCode == null)
                                            myEntity.LocationId = null;
                                    }
                                    FixPersistenceOrder();
                                    if (myEntity != null)
                                        fixedErrors = true;
                                }
                            }
                            else if (myEntity.RowError.Contains("conflicted with the CHECK constraint"))
                            {
                                if (myEntity.RowError.Contains("CK_Zout_IdIsPositive"))
                                {
                                    FixPersistenceOrder();
                                    if (!(myEntity.Id > 0))
                                    {
                                        cPrimaryKey.GenPrimaryKey_Zout(myEntity);
                                    }
                                    fixedErrors = true;
                                }
                            }
                            else
                            {
                                // Fallback: an Id that is not positive gets a key from
                                // GenPrimaryKey_Zout.
                                if (!(myEntity.Id > 0))
                                {
                                    cPrimaryKey.GenPrimaryKey_Zout(myEntity);
                                }
                                fixedErrors = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entity.GetType() + ". Error: " + ex.Message);
                            
                        }
                    }
                }
                // FixTempIds runs once after the loop, and only when the final flag is true. With
                // an empty list the loop does nothing, and the method returns false without
                // calling it.
                if (fixedErrors)
                    FixTempIds();
                // The returned flag reports whether any branch claimed a repair, not that every
                // entity was handled.
                return fixedErrors;

            }
        }
}
