// Stand-in for Indy's IdComponent unit: the work events (progress) of a transfer.
namespace IdComponent
{
    public enum TWorkMode { wmRead, wmWrite }

    public delegate void TWorkBeginEvent(object ASender, TWorkMode AWorkMode, int AWorkCountMax);
    public delegate void TWorkEvent(object ASender, TWorkMode AWorkMode, int AWorkCount);

    public class TIdComponent : IdBaseComponent.TIdInitializerComponent
    {
        public event TWorkBeginEvent OnWorkBegin;
        /// <summary>
        /// Unlike Indy's TIdComponent, this stub has no OnWorkEnd event.
        /// </summary>
        public event TWorkEvent OnWork;

        protected void DoWorkBegin(TWorkMode AWorkMode, int AWorkCountMax)
        {
            OnWorkBegin?.Invoke(this, AWorkMode, AWorkCountMax);
        }

        protected void DoWork(TWorkMode AWorkMode, int AWorkCount)
        {
            OnWork?.Invoke(this, AWorkMode, AWorkCount);
        }
    }
}
