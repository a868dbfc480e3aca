// Stand-in for the Unity engine, written for this project: the frame loop that Unity runs for the
// scripts. Awake when a component is added, Start once before its first Update, Update every frame
// on enabled behaviours of active objects, then each coroutine stepped once.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public static class EngineLoop {
        sealed class Routine {
            public IEnumerator body;
            public float wait;
            public int frame;
        }

        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static int frame;

        /// <summary>Empties the scene and the engine's state, so that a new scene can be built.</summary>
        public static void NewScene() {
            behaviours.Clear();
            routines.Clear();
            frame = 0;
            Time.timeScale = 1;
            Input.Clear();
            SceneManager.requestedScene = null;
        }

        /// <summary>Runs one frame that lasts the given unscaled seconds.</summary>
        public static void Step(float seconds) {
            frame++;
            var scaled = seconds * Time.timeScale;
            foreach (var behaviour in Live().Where(b => !b.started)) {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in Live()) Call(behaviour, "Update");
            foreach (var routine in routines.ToArray()) {
                if (routine.wait > 0) {
                    // A wait counts the frame it began in, so WaitForSeconds(7) ends after 7 s of frames.
                    routine.wait -= scaled;
                    if (routine.wait > 0) continue;
                } else if (routine.frame == frame) {
                    continue;
                }
                Resume(routine);
            }
        }

        internal static void Add(MonoBehaviour behaviour) {
            behaviours.Add(behaviour);
            Call(behaviour, "Awake");
        }

        internal static void Run(IEnumerator body) => Resume(new Routine { body = body });

        static void Resume(Routine routine) {
            if (!routine.body.MoveNext()) {
                routines.Remove(routine);
                return;
            }
            routine.wait = routine.body.Current is WaitForSeconds wait ? wait.seconds : 0;
            routine.frame = frame;
            if (!routines.Contains(routine)) routines.Add(routine);
        }

        static MonoBehaviour[] Live() => behaviours.Where(b => b.enabled && b.gameObject.activeSelf).ToArray();

        static void Call(MonoBehaviour behaviour, string message) =>
            behaviour.GetType()
                .GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)
                ?.Invoke(behaviour, null);
    }
}
