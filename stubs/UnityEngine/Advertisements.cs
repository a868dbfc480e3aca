// Stand-in for the Unity engine, written for this project: the ad service is not rebuilt. Room_3, 4,
// 7 and 8 import this namespace and call nothing in it; this empty placeholder lets the using compile.
namespace UnityEngine.Advertisements {
    public static class Advertisement { }
}
