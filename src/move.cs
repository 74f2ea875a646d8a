/*
 * Moves the object with WASD and makes it jump with Space. Walking uses transform translation, and
 * jumping uses the Rigidbody that Start caches on this same object.
 */
using UnityEngine;

public class move : MonoBehaviour
{
    float moveSpeed = 10f;
    public float JumpSpeed;
    Rigidbody _rigidbody;

    // Start is called before the first frame update
    void Start()
    {
        _rigidbody = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.W))
        {
            // Multiplying by deltaTime makes the speed 10 units per second in local space. At 60
            // fps that is about 0.167 units per frame.
            transform.Translate(0, 0, 1 * moveSpeed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.S))
        {
            transform.Translate(0, 0, -1 * moveSpeed * Time.deltaTime);
        }
        if(Input.GetKey(KeyCode.D)){
            transform.Translate(1 * moveSpeed * Time.deltaTime,0,0);
        }
        if (Input.GetKey(KeyCode.A))
        {
            transform.Translate(-1 * moveSpeed * Time.deltaTime, 0, 0);
        }
        // A jump only starts when vertical speed is under 0.001, which stops extra jumps while
        // rising.
        if (Input.GetKey(KeyCode.Space)&&Mathf.Abs(_rigidbody.velocity.y) < 0.001f)
        {
            _rigidbody.AddForce(new Vector3(0, JumpSpeed, 0),ForceMode.Impulse);
        }
    }
}
