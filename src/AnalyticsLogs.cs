/*
 * Formats an event and its parameters into one space-separated line and prints it with Debug.Log;
 * both tuple overloads wrap their pairs as AnalyticsParameter objects and forward to the array
 * overload.
 */
using System.Linq;
using UnityEngine;
 
namespace Analytics
{    
    public static class AnalyticsLogs
    {
        public static void Log(string eventName, AnalyticsParameter[] parameters = null)
        {
            var line = eventName;
            // A null array is treated as empty, so Log("x") prints just "x".
            foreach (var parameter in parameters ?? new AnalyticsParameter[0])
                line += " " + parameter.name + "=" + parameter.value;
            Debug.Log(line);
        }

        public static void Log(string eventName, (string name, string value) parameter)
        {
            Log(eventName, new[] { new AnalyticsParameter(parameter.name, parameter.value) });
        }

        public static void Log(string eventName, (string name, string value)[] parameters)
        {
            Log(eventName, parameters.Select(parameter => new AnalyticsParameter(parameter.name, parameter.value)).ToArray());
        }
    }

    public class AnalyticsParameter
    {
        public AnalyticsParameter(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        public string name;
        public string value;
    }
}
