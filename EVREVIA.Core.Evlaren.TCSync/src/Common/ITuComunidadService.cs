namespace EVREVIA.Core.Evlaren.TCSync.Common
{
    /// <summary>
    /// Marker of the portal service paths; TuComunidadService holds them as static fields.
    /// </summary>
    public interface ITuComunidadService
    {
    }
}
