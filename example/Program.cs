using System.Reflection;
using Analytics;
using Core.Messaging;

// Does the engine's part (OnEnable, Start, OnDisable) and the game's (ending a level with the outcome in args[0]).
var logger = new LevelLogger();
void Call(string name) => typeof(LevelLogger).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(logger, null);

Call("OnEnable");
Call("Start");
MessageBus.GameOver?.Invoke(bool.Parse(args[0]));
Call("OnDisable");
