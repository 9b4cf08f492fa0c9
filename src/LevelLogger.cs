/*
 * Logs levelStarted on Start, and levelEnded with the win flag on each GameOver while enabled.
 */
using Core.Messaging;
using UnityEngine;

namespace Analytics
{
    public class LevelLogger : MonoBehaviour
    {
        private void Start()
        {
            AnalyticsLogs.Log("levelStarted");
        }

        private void OnEnable()
        {
            MessageBus.GameOver += LogGameOver;    
        }

        private void OnDisable()
        {
            MessageBus.GameOver -= LogGameOver;
        }

        private static void LogGameOver(bool isGameWon)
        {
            // bool.ToString yields "True" or "False", so the line reads "levelEnded
            // isGameWon=True".
            AnalyticsLogs.Log("levelEnded", ("isGameWon", isGameWon.ToString()));
        }
    }
}
