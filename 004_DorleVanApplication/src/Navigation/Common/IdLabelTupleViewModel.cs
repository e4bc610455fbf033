using GalaSoft.MvvmLight;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common
{
    /// <summary>
    ///     This is just a simple ViewModel which can wrap a single IdLabelTuple.
    ///     "WrappingTuple" would've been a better name...
    /// </summary>
    public class IdLabelTupleViewModel : ViewModelBase
    {
        /// <summary>
        /// The wrapped tuple is stored as given and never changes afterwards.
        /// </summary>
        public IdLabelTupleViewModel(IdLabelTuple idLabelTuple)
        {
            IdLabelTuple = idLabelTuple;
        }

        public IdLabelTuple IdLabelTuple { get; }
    }
}
