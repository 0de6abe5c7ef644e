// Stands in for the game's scene, then plays it.
using UnityEngine;

var prefab = new GameObject { new Obstacle { speed = 2 } };
MonoBehaviour.Instantiate(new GameObject { new Rigidbody2D(), new Bird { jumpForce = 5, rotateUp = 10, rotateDown = -2 } });
MonoBehaviour.Instantiate(new GameObject { new spawner { height = 2, obstacle = prefab } });
GameObject.Play();
