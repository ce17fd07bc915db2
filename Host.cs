// The start: plays the Unity engine's part and no more.
using UnityEngine;

class Host
{
	static void Main()
	{
		GameObject effectObject = new GameObject();
		Light light = new Light { gameObject = effectObject, intensity = 1 };
		ParticleSetting effect = new ParticleSetting { gameObject = effectObject, PositionOffset = new Vector3(0, 2, 0), SpawnEnd = new GameObject() };
		// GetComponent searches this array, so it is filled before Start.
		effectObject.components = new Component[] { light, effect };
		effect.Start();
		Time.deltaTime = 0.5f;
		// Each pass moves the clock half a second, then updates; the loop ends once effectObject
		// is destroyed and converts to false.
		while (effectObject)
		{
			Time.time += Time.deltaTime;
			effect.Update();
			System.Console.WriteLine(Time.time + "s: light " + light.intensity);
		}
		new VideoPlay().Start();
	}
}
