/*
 * Logs at three levels and draws a red line, then logs again with printLog turned off.
 */
using UnityEngine;

Debug.Log("Level loaded");
Debug.LogWarning("Low health");
Debug.LogError("Save failed");
Debug.DrawLine(new Vector3(0, 0, 0), new Vector3(1, 2, 0), new Color(1, 0, 0, 1));
Debug.printLog = false;
Debug.Log("Not shown: printLog is false");
Debug.LogError("Errors still shown");
