// Replaces DevExpress.XtraGrid.Repository (the repository items a GridControl holds for its columns).
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Repository
{
    public class GridRepositoryItemCollection : List<RepositoryItem> { }
}
