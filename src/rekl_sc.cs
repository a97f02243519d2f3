using UnityEngine;
using System;

public class rekl1_sc : MonoBehaviour
{
	void Start () {
	
	}
	
	void Update () {
	
	}

	public void Tik()
	{
		Application.OpenURL("market://details?id=com.cybevex.archer");
		// The page is opened before this call, so a failure here cannot stop the redirect.
		try
		{
			Asi.Anl("myrek_sa", Ana.lev_i.ToString(), SystemInfo.deviceModel);
		}
		catch (Exception ex)
		{
			Debug.Log(ex.ToString());
		}
	}


	public void Tik2()
	{
		Application.OpenURL("market://details?id=com.cybevex.racing");
		try
		{
			Asi.Anl("myrek_rg", Ana.lev_i.ToString(), SystemInfo.deviceModel);
		}
		catch (Exception ex)
		{
			Debug.Log(ex.ToString());
		}
	}
}

public class rekl2_sc : MonoBehaviour
{
	void Start()
	{

	}

	void Update()
	{

	}

	public void Tik3()
	{
		Application.OpenURL("market://details?id=com.cybevex.dinosaurs");
		// Same pattern as Tik, with its own URL and tag.
		try
		{
			Asi.Anl("myrek_da", Ana.lev_i.ToString(), SystemInfo.deviceModel);
		}
		catch (Exception ex)
		{
			Debug.Log(ex.ToString());
		}
	}

	public void Tik4()
	{
		Application.OpenURL("market://details?id=com.cybevex.anaconda");
		try
		{
			Asi.Anl("myrek_ss", Ana.lev_i.ToString(), SystemInfo.deviceModel);
		}
		catch (Exception ex)
		{
			Debug.Log(ex.ToString());
		}
	}
}
