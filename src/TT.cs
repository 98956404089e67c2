/*
 * Pans the Camera object over a square map: Start centres it and derives the right and top bounds
 * from mapsize, then each frame Update moves it by speed when the mouse is in the screen's outer
 * tenth or an arrow key is held.
 */
using UnityEngine;

public class TT : MonoBehaviour
{

    public float speed = 0.4f;
    public GameObject Camera;
    public int mapsize;
    private float limitex;
    private float limitey;
    void Start()
    {
        //攝影機的出現位置為地圖的正中心
        float pos = mapsize* 10 / 2;
        Camera.transform.position = new Vector3(pos, pos, -10f);
        // For mapsize 20 the bounds are 155 on x and 158 on y, and Update reads them, so Start
        // must run first.
        limitex= mapsize* 8 - 5;
        limitey= mapsize* 8 - 2;
    }
    void Update()
    {
        if ((Input.mousePosition.x >= Screen.width * 0.9) || Input.GetKey(KeyCode.RightArrow))

        {
            // The bound is tested before the move, so x can end up to one speed step past it.
            if(Camera.transform.position.x< limitex) //限制鏡頭右上角畫面範圍
            Camera.transform.position = new Vector3(Camera.transform.position.x + 1f * speed, Camera.transform.position.y, Camera.transform.position.z);
        }
        if ((Input.mousePosition.x <= Screen.width * 0.1) || Input.GetKey(KeyCode.LeftArrow))
        {
            if(Camera.transform.position.x>3.2) //限制鏡頭左下角畫面范圍
                Camera.transform.position = new Vector3(Camera.transform.position.x - 1f * speed, Camera.transform.position.y, Camera.transform.position.z);

        }
        if ((Input.mousePosition.y >= Screen.height * 0.9) || Input.GetKey(KeyCode.UpArrow))
        {
            if (Camera.transform.position.y < limitey) //限制鏡頭右上角畫面範圍
                Camera.transform.position = new Vector3(Camera.transform.position.x, Camera.transform.position.y + 1f * speed, Camera.transform.position.z);
        }
        if ((Input.mousePosition.y <= Screen.height * 0.1) || Input.GetKey(KeyCode.DownArrow))
        {
            if(Camera.transform.position.y > 0f)
                Camera.transform.position = new Vector3(Camera.transform.position.x, Camera.transform.position.y - 1f * speed, Camera.transform.position.z);
        }
       }
}
