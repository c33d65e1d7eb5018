/*
 * Builds a ball and two paddles with bodies, wires them into a GameManager and a BallController,
 * runs both Start methods, then replays console lines as game events. A "keys" line sets the held
 * keys and runs one GameManager Update, a "collide" or "trigger" line sends a collision or trigger
 * with an object named by the rest of the line, and other lines send nothing. One state line is
 * printed per pass: velocities, score and full-screen flag.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

GameObject ball = new("Ball"), paddle1 = new("Paddle 1"), paddle2 = new("Paddle 2");
Rigidbody2D ballBody = ball.AddComponent<Rigidbody2D>(), paddle1Body = paddle1.AddComponent<Rigidbody2D>(), paddle2Body = paddle2.AddComponent<Rigidbody2D>();
BallController ballController = ball.AddComponent<BallController>();
ballController.Score1 = new Text { text = "0" };
ballController.Score2 = new Text { text = "0" };
GameManager gameManager = new GameObject("GameManager").AddComponent<GameManager>();
(gameManager.ball, gameManager.paddle1, gameManager.paddle2) = (ball, paddle1, paddle2);
Call(gameManager, "Start");
Call(ballController, "Start");
// Starting from an empty line gives one pass with no event, so the first printed line is the state
// right after Start; the loop ends when ReadLine returns null at the end of input.
for (string line = ""; line != null; line = Console.ReadLine())
{
    // A limit of two keeps multi-word names whole, so "collide Paddle 2" yields "Paddle 2" as the
    // last word.
    string[] words = line.Split(' ', 2);
    if (words[0] == "keys")
    {
        // A bare "keys" line yields an empty array, which releases every key.
        Input.held = line.Split(' ')[1..];
        Call(gameManager, "Update");
    }
    else if (words[0] == "collide")
    {
        Call(ballController, "OnCollisionEnter2D", new Collision2D { gameObject = new GameObject(words[^1]) });
    }
    else if (words[0] == "trigger")
    {
        Call(ballController, "OnTriggerEnter2D", new Collider2D { gameObject = new GameObject(words[^1]) });
    }
    Console.WriteLine($"velocity {Show(ballBody)} paddles {Show(paddle1Body)} {Show(paddle2Body)} score {ballController.Score1.text}-{ballController.Score2.text} fullScreen {Screen.fullScreen}");
}

// Looks up only non-public instance methods by name, so the called game methods must be declared
// private or otherwise non-public.
static void Call(object script, string message, params object[] arguments) => script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, arguments);

// "0.##" drops trailing zeros, so 4.0 prints as "4" and 4.2 as "4.2", and the invariant culture
// keeps the dot as the decimal sign.
static string Show(Rigidbody2D body) => FormattableString.Invariant($"({body.velocity.x:0.##}, {body.velocity.y:0.##})");
