// Stand-in for the Unity engine, written for this project: the scene objects and components that
// the scripts in src/ use, with only the members they call. No rendering, physics or quaternions.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public class Component {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour {
        internal bool started;
        public void StartCoroutine(IEnumerator routine) => EngineLoop.Run(routine);
    }

    public class GameObject {
        readonly List<Component> components = new List<Component>();

        // The name only labels the object in a scene; nothing here reads it back.
        public GameObject(string name) => transform = AddComponent<Transform>();

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new() {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour) EngineLoop.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    /// <summary>Euler angles only: Rotate adds to them and they always read back in 0 to 360.</summary>
    public class Transform : Component {
        public Vector3 eulerAngles { get; private set; }

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            eulerAngles = new Vector3(Wrap(eulerAngles.x + xAngle), Wrap(eulerAngles.y + yAngle), Wrap(eulerAngles.z + zAngle));

        static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }

    /// <summary>There is no sound here: each Play is counted instead.</summary>
    public class AudioSource : Behaviour {
        public int playCount { get; private set; }
        public void Play() => playCount++;
    }
}
