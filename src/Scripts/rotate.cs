/*
 * Rotates the object by dragging with the right mouse button: mouse() turns cursor movement since
 * the previous frame into offsets, and Update passes them to Rotate, vertical drag around the x
 * axis and horizontal around y.
 */
using UnityEngine;

public partial class rotate : MonoBehaviour
{
    //旋转速度
    public float Speed = 1f;
    private int mouseButton;
    private float mousePositionX, mousePositionY, mouseOffsetX, mouseOffsetY;

    void Start()
    {

    }

    void Update()
    {
        //调用检测鼠标是否按下
        mouse();
        //相机的方式跟进鼠标旋转游戏场景
        transform.Rotate(mouseOffsetY * Speed, mouseOffsetX * Speed, 0);

    }

    //检测鼠标是否按下
    private void mouse()
    {
        //按下鼠标右键
        if (Input.GetMouseButtonDown(1))
        {
            //开始执行
            //记录初始值
            mouseButton = 1;
            //记录鼠标最开始进行拖动的位置
            mousePositionX = Input.mousePosition.x;
            mousePositionY = Input.mousePosition.y;

        }
        //松开鼠标右键
        if (Input.GetMouseButtonUp(1))
        {
            //停止执行，将执行效果停止
            mouseButton = 0;
        }
        //判断是否一直按着鼠标右键
        if (mouseButton == 1)
        {
            //水平方向的偏移量
            mouseOffsetX = (Input.mousePosition.x - mousePositionX) * Time.deltaTime;

            //垂直方向的偏移量
            mouseOffsetY = (Input.mousePosition.y - mousePositionY) * Time.deltaTime;

            //记录鼠标当前位置
            mousePositionX = Input.mousePosition.x;
            // Re-basing every frame keeps each offset a per-frame delta; a 100-pixel move at 0.02
            // s deltaTime gives 2 degrees times Speed.
            mousePositionY = Input.mousePosition.y;
        }
        else
        {
            //停止
            mouseOffsetX = 0f;
            // Zeroed offsets make Update's Rotate call do nothing.
            mouseOffsetY = 0f;
        }

    }
}
