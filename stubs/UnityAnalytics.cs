// Stand-in for Unity Analytics (UnityEngine.Analytics): the service cannot be reached here, so each
// custom event is logged with its data.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            List<string> data = new List<string>();
            foreach (KeyValuePair<string, object> kv in eventData) { data.Add(kv.Key + "=" + kv.Value); }
            Debug.Log("Analytics: " + customEventName + " " + string.Join(", ", data));
        }
    }
}
