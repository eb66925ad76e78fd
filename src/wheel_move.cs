using UnityEngine;
using UnityEngine.SceneManagement;

public class wheel_move : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Fixed 15 degrees per frame about local X, so spin speed depends on frame rate.
		transform.Rotate(15, 0 , 0);
	}
	
}
