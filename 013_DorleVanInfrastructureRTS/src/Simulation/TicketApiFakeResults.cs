namespace DorleVan.Infrastructure.RTS.Simulation
{
    /// <summary>
    /// The result a fake ticket API gives. The simulation window names the same results with the
    /// status code at the end (Success200, BadRequest400, ...); those names are aliases of the
    /// same values.
    /// </summary>
    public enum TicketApiFakeResults
    {
        Success,
        SuccessButNoData,
        Code0RemoteNotFound,
        Http400BadRequest,
        Http401Unauthorized,
        Http403Forbidden,
        Http404NotFound,
        Http500InternalServerError,

        Success200 = Success,
        SuccessNoData = SuccessButNoData,
        RemoteNotFound0 = Code0RemoteNotFound,
        BadRequest400 = Http400BadRequest,
        Unauthorized401 = Http401Unauthorized,
        Forbidden403 = Http403Forbidden,
        NotFound404 = Http404NotFound,
        InternalServerError500 = Http500InternalServerError
    }
}
