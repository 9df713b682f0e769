/*
 * Prepares inventory search rows with per-item stock and store prices. Initialize fills two
 * dictionaries with passthrough SQL, one mapping item number to summed on-hand quantity and one
 * mapping item number to store price, and counts the searchable rows. GetList then reads a page of
 * InvSearchView rows and fills QtyOnHand and StorePrice from those dictionaries, so Initialize
 * must finish first or every StorePrice comes back null. All queries are scoped to
 * cCompany.CompanyCode, the quantity and price queries also to cCompany.currentInvGroupId.
 */
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FrontEndV1_4.ViewModel
{
    public class InventorySearchViewModel
    {
        #region member variables
        /// <summary>
        /// Created on the first read of GetInstance over cPersMgr.mPersMgr and reused afterwards.
        /// </summary>
        private static InventorySearchViewModel _instance;
        public int ListCount { get; set; }

        /// <summary>
        /// These hold the dynamic entity types from cDynamicEntity.CreateType; each call passes the
        /// stored value back in and keeps what is returned.
        /// </summary>
        public static Type getInventoryStoreQuantityType;
        public static Type getInventoryListCountType;

        private readonly PersistenceManager _persistenceManager;
        /// <summary>
        /// Starts empty and is filled by Initialize, so no quantities are applied before Initialize
        /// runs.
        /// </summary>
        private Dictionary<long, int> _storeQuantities;
        private Dictionary<long, decimal?> _storePrices = new Dictionary<long, decimal?>();
        private int _pageSize = 100;

        #endregion

        #region Static methods
        public static InventorySearchViewModel GetInstance
        {
            get
            {
                if (_instance == null)
                    _instance = new InventorySearchViewModel(cPersMgr.mPersMgr);

                return _instance;
            }
        }

        /// <summary>
        /// Sums LocationOHQty across all locations of each item; for example, rows of 3 and 4 for
        /// item 1001 give 1001 → 7. With showInactivve false, only rows with inactive = 0 are
        /// summed. Any failure is logged, and whatever was collected so far is returned.
        /// </summary>
        private Dictionary<long, int> GetInventoryStoreQuantity_Passthru(bool showInactivve)
        {
            var _quantities = new Dictionary<long, int>();
            try
            {
                getInventoryStoreQuantityType = cDynamicEntity.CreateType(getInventoryStoreQuantityType, "getInventoryStoreQuantityType");

                string _sqlCommand = string.Empty;

                if (showInactivve)
                {
                    _sqlCommand = String.Format(

                        @"SELECT iq.ItemNum, SUM(iq.LocationOHQty) FROM InvStoreQuantity iq where companyCode ={0} AND iq.InvGroupId={1}  GROUP BY iq.ItemNum ",
                        cCompany.CompanyCode, cCompany.currentInvGroupId);
                }
                else
                {
                    _sqlCommand = String.Format(
                        @"SELECT iq.ItemNum, SUM(iq.LocationOHQty) FROM InvStoreQuantity iq where companyCode={0} AND iq.InvGroupId={2} and inactive={1} GROUP BY iq.ItemNum", cCompany.CompanyCode, 0, cCompany.currentInvGroupId);
                }

                IEntityQuery _quantityQuery = new PassthruRdbQuery(getInventoryStoreQuantityType, _sqlCommand);

                EntityList<DynamicEntity> _results = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(_quantityQuery);
                if (_results != null)
                {
                    foreach (DynamicEntity _row in _results)
                    {
                        // The first column is the item number and the last is the summed quantity.
                        // A null sum converts to empty text; such rows are skipped so the item
                        // keeps the quantity read from the view.
                        long _key = long.Parse(_row.ItemArray.FirstOrDefault().ToString() ?? "0");
                        string _sumText = _row.ItemArray.LastOrDefault()?.ToString();
                        if (string.IsNullOrEmpty(_sumText))
                        {
                            continue;
                        }
                        int _value = int.Parse(_sumText);
                        // Rows with item number 0 are skipped.
                        if (_key == 0)
                        {
                            continue;
                        }
                        if (!_quantities.Contains(new KeyValuePair<long, int>(_key, _value)))
                        {
                            _quantities.Add(_key, _value);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                cDebug.log_Exception(e, "getInventoryListCountType");
            }
            return _quantities;
        }
        /// <summary>
        /// Counts InvSearchView rows for the company; with showInactivve false, only rows with
        /// inactive 0 or null are counted. Returns 0 when the query fails or yields no usable
        /// value.
        /// </summary>
        private int GetInventoryListCount_Passthru(bool showInactivve)
        {
            try
            {
                getInventoryListCountType = cDynamicEntity.CreateType(getInventoryListCountType, "getInventoryListCountType");

                string _sqlCommand = string.Empty;

                if (showInactivve)
                {
                    _sqlCommand = String.Format(
                        @"Select Count(*) from InvSearchView Where CompanyCode={0} ", cCompany.CompanyCode);
                }
                else
                {
                    _sqlCommand = String.Format(
                        @"Select Count(*) from InvSearchView Where CompanyCode={0} and (inactive=0 or inactive is null)", cCompany.CompanyCode);
                }

                IEntityQuery _countQuery = new PassthruRdbQuery(getInventoryListCountType, _sqlCommand);

                EntityList<DynamicEntity> _tempResult = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(_countQuery);
                if (_tempResult != null)
                {
                    object _row = _tempResult.FirstOrDefault()?.ItemArray?.FirstOrDefault<object>();
                    if (!string.IsNullOrWhiteSpace(_row.ToString()))
                    {
                        return int.Parse(_row.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e, "getInventoryListCountType");
            }
            return 0;
        }

        /// <summary>
        /// Rows with a null StorePrice are excluded by the query. When several rows carry a price
        /// for the same item, the first one read is kept.
        /// </summary>
        private Dictionary<long, decimal?> getStorePrices_passthru(bool showInactive)
        {
            var _prices = new Dictionary<long, decimal?>();

            string _sqlCommand = string.Format(@"SELECT iq.ItemNum, iq.StorePrice FROM InvStoreQuantity iq WHERE CompanyCode = {0} AND iq.InvGroupId = {1} AND iq.StorePrice IS NOT NULL", cCompany.CompanyCode, cCompany.currentInvGroupId);
            EntityList<DynamicEntity> entities = cDynamicEntity.GetEntities("getStorePrices_passthru", _sqlCommand, false);
            if (entities != null)
            {
                if (entities.Count() > 0)
                {
                    foreach (DynamicEntity _row in entities)
                    {
                        object _item = cItemArray.getItem(_row, 0);
                        object _field = cItemArray.getItem(_row, 1);
                        long _itemNumber = cConvert.ToInt64(_item);
                        decimal? _price = cConvert.ToDecimalVar(_field);
                        if (!_prices.ContainsKey(_itemNumber))
                            _prices.Add(_itemNumber, _price);
                    }
                }
            }
            return _prices;
        }
        #endregion

        #region Constructor


        public InventorySearchViewModel(PersistenceManager pm)
        {
            _persistenceManager = pm;
            _storeQuantities = new Dictionary<long, int>();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Non-positive item numbers return null without a query.
        /// </summary>
        internal Inventory GetItemEntity(long itemNumber)
        {
            if (itemNumber <= 0)
                return null;

            return _persistenceManager.GetEntity<Inventory>(new PrimaryKey(typeof(Inventory), itemNumber));
        }

        /// <summary>
        /// Quantities and then prices load one after the other on the thread pool.
        /// ConfigureAwait(true) resumes on the caller's context, so the fields are assigned there.
        /// The count query then runs on the calling thread, and its result is stored in ListCount
        /// and returned.
        /// </summary>
        public async Task<int> Initialize(bool showInactive)
        {
            _storeQuantities = await GetQuantitiesAsync(showInactive);
            _storePrices = await GetStorePrices(showInactive);
            ListCount = GetInventoryListCount_Passthru(showInactive);
            return ListCount;
        }

        private async Task<Dictionary<long, int>> GetQuantitiesAsync(bool inactive)
        {
            return await Task.Run(() => GetInventoryStoreQuantity_Passthru(inactive)).ConfigureAwait(true);
        }

        /// <summary>
        /// Only the first page of CompanySettings.Default.InventoryPageSize rows is read. minId and
        /// modifyDate request rows with a larger ItemNum or a later ModifyDate, so passing the last
        /// ItemNum read continues after it.
        /// </summary>
        private List<InvSearchView> GetInventories(bool showInactive,
            Int64? minId = null, DateTime? modifyDate = null)
        {
            try
            {
                EntityList<InvSearchView> invTempSearchView = new EntityList<InvSearchView>();
                RdbQuery tempQuery = new RdbQuery(typeof(InvSearchView));
                tempQuery.AddClause(InvSearchViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

                if (minId != null)
                    tempQuery.AddClause(InvSearchViewDataRow.ItemNumEntityColumn, EntityQueryOp.GT, minId);
                if (modifyDate != null)
                    tempQuery.AddClause(InvSearchViewDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, modifyDate);

                // The two Inactive clauses joined by AddOperator(Or) admit rows where Inactive is
                // false or null. With showInactive true, rows with Inactive true, false or null
                // are all requested.
                if (!showInactive)
                {
                    tempQuery.AddClause(InvSearchViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    tempQuery.AddClause(InvSearchViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    tempQuery.AddOperator(EntityBooleanOp.Or);
                }
                else
                {
                    tempQuery.AddClause(InvSearchViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, true);
                    tempQuery.AddClause(InvSearchViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    tempQuery.AddOperator(EntityBooleanOp.Or);
                    tempQuery.AddClause(InvSearchViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    tempQuery.AddOperator(EntityBooleanOp.Or);
                }


                PagedRdbQuery rdbQuery = new PagedRdbQuery(tempQuery);
                rdbQuery.PageSize = CompanySettings.Default.InventoryPageSize;
                rdbQuery.PagesShouldOverlap = false;

                invTempSearchView.AddRange(_persistenceManager.GetEntities<InvSearchView>(rdbQuery, QueryStrategy.Normal));


                // Items missing from the quantity dictionary keep the quantity read from the view,
                // while items missing from the price dictionary get a null StorePrice.
                foreach (InvSearchView inventory in invTempSearchView)
                {
                    long itemNo = inventory.ItemNum;
                    if (_storeQuantities.ContainsKey(itemNo))
                    {
                        inventory.QtyOnHand = _storeQuantities[itemNo];
                    }
                    if (_storePrices.ContainsKey(itemNo))
                    {
                        inventory.StorePrice = _storePrices[itemNo];
                    }
                    else
                        inventory.StorePrice = null;


                }


                return invTempSearchView.ToList();

            }
            catch (Exception e)
            {
                // Any query error is written to the console and an empty list returned, so the
                // caller cannot tell a failure from no matches.
                Console.WriteLine(e.Message);
                return new List<InvSearchView>();
            }

        }

        /// <summary>
        /// Returns what GetInventories returns; that method catches its own errors and gives an
        /// empty list instead.
        /// </summary>
        public List<InvSearchView> GetList(bool showInactive, Int64? minId = null, DateTime? modifyDate = null)
        {
            List<InvSearchView> entityList = new List<InvSearchView>();

            try
            {
                entityList = GetInventories(showInactive, minId, modifyDate);
            }
            catch (Exception e)
            {
                throw e;
            }

            return entityList;
        }

        /// <summary>
        /// Reads every Inventory row for the company on the thread pool.
        /// </summary>
        public async Task<EntityList<Inventory>> GetEntityList()
        {
            return await Task.Run(() =>
            {
                EntityList<Inventory> inventoryList = _persistenceManager.GetEntities<Inventory>(
               new EntityQuery(typeof(Inventory), InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode)
               );
                return inventoryList;
            }
            );
        }

        private async Task<Dictionary<long, decimal?>> GetStorePrices(bool inactive)
        {
            return await Task.Run(() => getStorePrices_passthru(inactive)).ConfigureAwait(true);
        }

        #endregion
    }
}
