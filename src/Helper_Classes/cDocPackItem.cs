/*
 * Holds one packaging group for an inventory item on a document, with that group's package items,
 * its default item and the quantity entered. buildList produces one entry per group returned for
 * an Inventory item. Each entry loads its items and default through the group constructor, which
 * also stamps the company's current inventory group.
 */
using System;
using System.Collections.Generic;

using IdeaBlade.Persistence;

using Model;

namespace FrontEndV1_4.Helper_Classes {
    public class cDocPackItem {       
        #region Fields (5) 

        public Int64? InvGroupId;
        public Int64? ItemNum;
        public PackagesGroup PackagesGroup;
        public EntityList<PackagesItem> PackagesItems;
        public ReceiptPackItem ReceiptPackItem;

        #endregion Fields 

        #region Constructors (2) 

        public cDocPackItem() {
            PackagesGroup = null;
            PackagesItems = new EntityList<PackagesItem>();
            Quantity = 0;
            ReceiptPackItem = null;
        }
        
        /// <summary>
        /// If no default item exists, reading ItemNum throws; the exception is logged, ItemNum
        /// stays null and construction still completes.
        /// </summary>
        public cDocPackItem(PackagesGroup pGroup) {
            this.currentItem = cPackagesItem.getDefault(pGroup);
            InvGroupId = cCompany.currentInvGroupId;
            try { ItemNum = this.currentItem.ItemNum; } 
            catch (Exception ex) { cDebug.log_Exception(ex); }
            this.PackagesItems = new EntityList<PackagesItem>();
            this.PackagesItems.ReplaceRange(cPackagesItem.getList(pGroup));
        PackagesGroup = pGroup;
        }

        #endregion Constructors 

        #region Properties (3) 

        public PackagesItem currentItem { get ; set ; }
        /// <summary>
        /// Returns an empty string instead of throwing when PackagesGroup is null, as it is after
        /// the parameterless constructor.
        /// </summary>
        public string GroupName { get { try { return PackagesGroup.GroupName; } catch { return ""; } } }
        public decimal Quantity { get ; set ; }

        #endregion Properties 

        #region Methods (1) 

        public static List<cDocPackItem> buildList(Inventory pItem) {
            List<cDocPackItem> list = new List<cDocPackItem>();
            EntityList<PackagesGroup> eGroups = new EntityList<PackagesGroup>();
            eGroups.ReplaceRange(cPackagesGroup.getList(pItem));
            foreach (PackagesGroup eGroup in eGroups) {
                list.Add(new cDocPackItem(eGroup));
            }
            return list;
        }

        #endregion Methods 
    }
}
