using System;
using UnityEngine;
using Xunit;

// The scene and the messenger are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Takes out of the scene what a test put in.
public class SceneTest : IDisposable
{
	public void Dispose()
	{
		while (GameObject.scene.Count > 0)
		{
			GameObject.Destroy(GameObject.scene[0]);
		}
	}
}
