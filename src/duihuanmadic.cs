using UnityEngine;

public class duihuanmadic : MonoBehaviour
{
    public int id;
    /// <summary>
    /// The redeem panel matches player input against this text exactly, case included.
    /// </summary>
    public string des;


    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
