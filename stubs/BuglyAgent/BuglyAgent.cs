// Stand-in for the Bugly crash-report service (not rebuilt), written for this project: it only logs
// what it would do, and once enabled logs each exception the player loop caught as a report.
using UnityEngine;

public static class BuglyAgent
{
    public static void InitWithAppId(string appId)
    {
        Debug.Log("BuglyAgent: init " + appId);
    }

    public static void EnableExceptionHandler()
    {
        EngineHost.exceptionHandler = e => Debug.Log("BuglyAgent: report " + e.GetType().Name + ": " + e.Message);
        Debug.Log("BuglyAgent: exception handler on");
    }
}
