using System;
using System.Collections.Generic;
using System.Linq;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common
{
    /// <summary>
    /// Resolves a list position picked in the UI back to the wrapped IdLabelTuple.
    /// </summary>
    public static class IdLabelTupleListHelper
    {
        public static IdLabelTuple GetIdLabelTupleFromIndex(IEnumerable<IdLabelTupleViewModel> idLabelTupleViewModel,
                                                            int?                              index)
        {
            var tmp = idLabelTupleViewModel.ToList();
            // A null index, or one above the list count, gives null; an index equal to the count
            // passes this check and is caught below.
            if (index != null && tmp.Count >= index.Value)
            {
                try
                {
                    //CAUTION: In previous version model UI lead to n-1 indexes, so choosing the first entry did lead to first index 0 (which did indicate no choice)
                    //So if a backend is using this model it will be configured without any empty value on the first index
                    return tmp[index.Value].IdLabelTuple;
                }
                catch (Exception)
                {
                    // Any failed lookup, such as an index equal to the count or a negative one,
                    // yields null rather than an exception.
                    return null;
                }
            }

            return null;
        }
    }
}
