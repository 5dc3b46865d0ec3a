/*
 * Lets an implementer accept a callback taking a string and an integer.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;

namespace Evsatra.Common.UserDataCrl.QueryBatch
{
    public interface IFormLoadingQuery
    {
        void SetLoadingData(Action<string, int> action);
    }
}
