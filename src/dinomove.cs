using UnityEngine;

public class dinomove : MonoBehaviour
{

	public float speed;
	
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
		// A positive speed moves the object toward local negative x, scaled by frame time.
		this.transform.Translate (-speed * Time.deltaTime, 0, 0);
    }
}
