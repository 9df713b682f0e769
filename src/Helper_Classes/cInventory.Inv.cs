using IdeaBlade.Persistence.Rdb;
using FrontEndV1_4.InvForms;

namespace FrontEndV1_4.Helper_Classes
{
    public partial class cInventory
    {
        // One page of the inventory list for the filter; the full list pages by the InvPageSize setting.
        public static PagedRdbQuery BuildPagedQuery(cInvBuildFilter pFilter, int pageId, bool pUseSettingsPageSize = false)
        {
            PagedRdbQuery q = new PagedRdbQuery((pFilter ?? new cInvBuildFilter()).BuildQuery());
            if (pUseSettingsPageSize) q.PageSize = Settings.InvSettings.Default.InvPageSize;
            q.CurrentPage = pageId < 0 ? 0 : pageId;
            return q;
        }
    }
}
