/*
 * Spins the object about its own up axis by speed degrees per second.
 */
using UnityEngine;

public class AutoRotateComp : MonoBehaviour
{
	public float speed=360;
  
	void Update()
	{
		this.transform.Rotate(Vector3.up, Time.deltaTime * speed);
	}
}
