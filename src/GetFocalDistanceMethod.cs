/*
 * Unity component whose public method queries the main camera's focal distance through
 * KickStarter.
 */
using UnityEngine;

public class GetFocalDistanceMethod : MonoBehaviour {
	public GetFocalDistanceMethod() {
	
	}
	
	public void GetFocalDistance() {
		AC.KickStarter.mainCamera.GetFocalDistance();
	}
}
