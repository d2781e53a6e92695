/*
 * Moves the object with WASD by translating its transform each frame, and on Space applies an
 * upward impulse to its Rigidbody only while vertical velocity is nearly zero.
 */
using UnityEngine;

public partial class move : MonoBehaviour
{
    /// <summary>
    /// Two held keys, like W and D, give about 1.41 times this speed.
    /// </summary>
    public float moveSpeed = 10f;
    //跳跃速度
    public float JumpSpeed = 5f;
    private Rigidbody _rigidbody;

    void Start()
    {
        _rigidbody = GetComponent<Rigidbody>();
    }

    void Update()
    {
        //往前走
        if (Input.GetKey(KeyCode.W))
        {
            // Translate works in local space, so W follows the object's facing; deltaTime makes
            // moveSpeed units per second.
            transform.Translate(0, 0, 1 * moveSpeed * Time.deltaTime);
        }
        //往后走
        if (Input.GetKey(KeyCode.S))
        {
            transform.Translate(0, 0, -1 * moveSpeed * Time.deltaTime);    
        }
        //往右走
        if (Input.GetKey(KeyCode.D))
        {
            transform.Translate(1 * moveSpeed * Time.deltaTime, 0, 0);
             
        }
        //往左走
        if (Input.GetKey(KeyCode.A))
        {
            transform.Translate(-1 * moveSpeed * Time.deltaTime, 0, 0);    
        }
        //跳
        //空格键，角色是在地面上跳起，而不是在半空中
        if (Input.GetKeyDown(KeyCode.Space) && Mathf.Abs(_rigidbody.velocity.y) < 0.001f)
        {
            //会进行加力，实现跳跃的过程
            //向量的第二个分量为跳跃高度
            _rigidbody.AddForce(new Vector3(0, JumpSpeed, 0), ForceMode.Impulse);
        }
    }
}
