/*
 * Spawns the projectile prefab while Fire1 is held, at most once per fireRate seconds, and
 * launches it along this object's local forward axis.
 */
using UnityEngine;
using System;

[Serializable]
public class Projectile : MonoBehaviour
{
	public GameObject projectile;
	public float fireRate = 0.5f;
	float nextFire;
	public float speed = 5f;
	public void Update ()
	{
		if (Input.GetButton("Fire1") && Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			GameObject clone = Instantiate(projectile, transform.position, transform.rotation);
			clone.GetComponent<Rigidbody>().velocity = transform.TransformDirection(new Vector3(0, 0, speed));
			// Stops the new shot from colliding with the shooter's root collider.
			Physics.IgnoreCollision(clone.GetComponent<Collider>(), transform.root.GetComponent<Collider>());
		}
	}
}
