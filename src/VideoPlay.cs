/*
 * Plays the movie named in selectedVideo full screen on handheld devices, where input cancels it,
 * then loads the "Main menu" scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class VideoPlay : MonoBehaviour
{
	public string selectedVideo;

	 public VideoPlay() {
		selectedVideo = "SMW_3.mp4";
	}
	
	public virtual void Start()
	{
		Handheld.PlayFullScreenMovie(selectedVideo, Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.Fill);
		Application.LoadLevel("Main menu");
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
