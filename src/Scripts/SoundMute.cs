/*
 * Pauses or resumes all audio and swaps the on/off icons, saving the choice under the "audio1" key
 * so that Start restores it the next time it runs.
 */
using UnityEngine;
using System;

[Serializable]
public class SoundMute : MonoBehaviour
{
	public GameObject soundON;
	public GameObject soundOFF;
	public string audio1 = "on";
    public string audio2 = "on";
	public static bool checkaudio;
	public bool on_off = true;

	public void Start ()
	{
		audio2 = PlayerPrefs.GetString("audio1");
		// Any stored value other than "off" leaves sound on.
		if (audio2 == "off")
		{
			AudioListener.pause = true;
			checkaudio = true;
			soundON.SetActive(false);
			soundOFF.SetActive(true);
		}
		else
		{
			AudioListener.pause = false;
			soundON.SetActive(true);
			checkaudio = false;
			soundOFF.SetActive(false);
		}
	}
	
	public void Update(){}
	/// <summary>
	/// The mute and unmute methods leave checkaudio unchanged; only Start sets it.
	/// </summary>
	public void audiolistenerMUTe()
	{
		AudioListener.pause = true;
		soundON.SetActive(false);
		soundOFF.SetActive(true);
		PlayerPrefs.SetString("audio1","off");
	}
	public void audiolistenerON()
	{
		AudioListener.pause = false;
		soundON.SetActive(true);
		soundOFF.SetActive(false);
		PlayerPrefs.SetString("audio1","on");
	
	}
}
