/*
 * Reads the keyboard every frame and sets each paddle's Rigidbody2D velocity to straight up,
 * straight down or zero. Start has to run first to fetch both rigidbodies, and it also leaves full
 * screen.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public float paddle_speed = 1;
    public float ball_speed = 1;

    public GameObject ball;
    public GameObject paddle1;
    public GameObject paddle2;

    private Rigidbody2D rb1;
    private Rigidbody2D rb2;

    // Start is called before the first frame update
    void Start()
    {
        rb1 = paddle1.GetComponent<Rigidbody2D>();
        rb2 = paddle2.GetComponent<Rigidbody2D>();

        Screen.fullScreen = false;
    }

    // Update is called once per frame
    void Update()
    {
        movePaddle1();
        movePaddle2();
    }

    private void movePaddle1()
    {
        // W is checked before S, so holding both keys moves paddle 1 up at paddle_speed.
        if (Input.GetKey(KeyCode.W))
        {
            rb1.velocity = new Vector2(0, paddle_speed);
        }
        else if (Input.GetKey(KeyCode.S))
        {
            rb1.velocity = new Vector2(0, -paddle_speed);
        }
        else
        {
            // Zeroing the velocity when no key is held stops the paddle at once instead of letting
            // it drift.
            rb1.velocity = new Vector2(0, 0);
        }
    }

    private void movePaddle2()
    {
        // Paddle 2 follows the same rules with the arrow keys, and Up wins over Down.
        if (Input.GetKey(KeyCode.UpArrow))
        {
            rb2.velocity = new Vector2(0, paddle_speed);
        }
        else if (Input.GetKey(KeyCode.DownArrow))
        {
            rb2.velocity = new Vector2(0, -paddle_speed);
        }
        else
        {
            rb2.velocity = new Vector2(0, 0);
        }
    }
}
