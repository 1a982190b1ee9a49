/*
 * Requests 60 fps on Awake, then forces the assigned camera to a 16:9 aspect and unloads unused
 * assets on Start.
 */
using System;
using UnityEngine;

[Serializable]
public class AspectRatio1 : MonoBehaviour
{
	public Camera cam;

	public virtual void Awake()
	{
		Application.targetFrameRate = 60;
	}

	public virtual void Start()
	{
		// This works out to about 1.778 width per unit of height, and cam must be assigned
		// beforehand.
		cam.aspect = 16f / 9f;
		Resources.UnloadUnusedAssets();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
