using UnityEngine;


	/// <summary>
	/// Empty component; every method here is a blank body.
	/// </summary>
	public class enabled : MonoBehaviour 
{

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}


	public void Main()
    {

	}

}
