/*
 * Moves the object by PositionOffset and optionally randomizes its rotation on start. Each frame
 * it changes any attached Light's intensity by LightIntensityMult per second. After LifeTime
 * seconds it spawns SpawnEnd at its pose and destroys itself.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public partial class ParticleSetting : MonoBehaviour
{
	public float LightIntensityMult;
	public float LifeTime;
	public Vector3 PositionOffset;
	public bool RandomRotation;
	public GameObject SpawnEnd;
	private float startTime;

	 public ParticleSetting() {
		// By default an attached light dims by 0.5 per second, and the object lasts one second.
		LightIntensityMult = -0.5f;
		LifeTime = 1;
	}
	
	public virtual void Start()
	{
		startTime = Time.time;
		gameObject.transform.position = gameObject.transform.position + PositionOffset;
		if (RandomRotation)
		{
			Quaternion rotation = gameObject.transform.rotation;
			// Each component comes from a separate Random.rotation call.
			rotation.x = Random.rotation.x;
			gameObject.transform.rotation = rotation;
			rotation = gameObject.transform.rotation;
			rotation.y = Random.rotation.y;
			gameObject.transform.rotation = rotation;
			rotation = gameObject.transform.rotation;
			rotation.z = Random.rotation.z;
			gameObject.transform.rotation = rotation;
		}
	}
	
	public virtual void Update()
	{
		if (Time.time > startTime + LifeTime)
		{
			if (SpawnEnd)
			{
				Instantiate(SpawnEnd, transform.position, transform.rotation);
			}
			Destroy(this.gameObject);
		}
		if (this.gameObject.GetComponent<Light>())
		{
			// For example, intensity 2 with the default -0.5 falls to about 1.5 after one second.
			GetComponent<Light>().intensity = GetComponent<Light>().intensity + LightIntensityMult * Time.deltaTime;
		}
	}
	
	public virtual void Main()
	{
	}
}
