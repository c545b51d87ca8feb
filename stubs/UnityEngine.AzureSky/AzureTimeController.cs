// Stand-in for the Azure sky asset's time controller (not available here): the date and the time of day it shows, as plain state.
namespace UnityEngine.AzureSky
{
    public class AzureTimeController : MonoBehaviour
    {
        public int m_hour, m_day, m_month, m_year;
        /// <summary>Time of day in hours, 0 to 24.</summary>
        public float m_timeline;
    }
}
