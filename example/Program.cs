// 扮演引擎：搭建场景，每行输入运行一帧，打印脚本做了什么
using System;
using UnityEngine;

/// <summary>
/// Wires up a player, a camera and a canvas, and calls Start once on each; then each console line
/// is one frame: its words become the input, comma pairs set the mouse, other words go to the
/// canvas as button presses, and the player, camera and canvas update in that order.
/// </summary>
public class Program
{
    public static void Main()
    {
        Time.deltaTime = 0.1f;
        GameObject player = new GameObject();
        Rigidbody body = player.AddComponent<Rigidbody>();
        player.AddComponent<move>();
        GameObject camera = new GameObject();
        camera.AddComponent<rotate>();
        GameObject canvas = new GameObject();
        //农场输入框，起初隐藏
        GameObject box = new GameObject();
        box.SetActive(false);
        canvas.AddComponent<create>().farm = box.transform;
        player.SendMessage("Start");
        camera.SendMessage("Start");
        canvas.SendMessage("Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Keeping the previous words lets GetKeyDown fire only on the first line that contains
            // a key; on the first line, last becomes the empty array.
            Input.last = Input.words;
            Input.words = line.Split(' ');
            foreach (string word in Input.words)
            {
                if (word.Contains(','))
                {
                    string[] xy = word.Split(',');
                    Input.mousePosition = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]), 0);
                }
                else
                {
                    //点击同名按钮
                    canvas.SendMessage(word);
                }
            }
            player.SendMessage("Update");
            camera.SendMessage("Update");
            canvas.SendMessage("Update");
            Console.WriteLine($"player {player.transform.position} velocity {body.velocity} camera {camera.transform.eulerAngles} farm {box.activeSelf}");
        }
    }
}
