// Stands in for the Adventure Creator toolkit: only what the scripts call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AC
{
    public static class KickStarter
    {
        public static MainCamera mainCamera;
    }

    public class MainCamera : MonoBehaviour
    {
        public float focalDistance;

        public float GetFocalDistance()
        {
            Debug.Log("focal distance: " + focalDistance);
            return focalDistance;
        }
    }

    public static class GlobalVariables
    {
        static readonly Dictionary<int, bool> booleans = new Dictionary<int, bool>();

        public static bool GetBooleanValue(int id, bool synchronise) => booleans.GetValueOrDefault(id);

        public static void SetBooleanValue(int id, bool value) => booleans[id] = value;
    }

    public class ActionListAsset
    {
        public Action actions;
    }

    public static class AdvGame
    {
        /// <summary>
        /// Ignores parameterID and parameterValue, which Adventure Creator uses to set a list
        /// parameter before running.
        /// </summary>
        public static void RunActionListAsset(ActionListAsset actionListAsset, int parameterID, int parameterValue) => actionListAsset.actions();
    }
}
