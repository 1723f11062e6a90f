// Stand-in for Indy's IdBaseComponent unit (TIdInitializerComponent), the base of the Indy components.
namespace IdBaseComponent
{
    public class TIdInitializerComponent
    {
        /// <summary>Gibt die Komponente frei; abgeleitete Komponenten schließen dabei ihre Verbindung.</summary>
        public virtual void Free()
        {
        }
    }
}
