using UnityEngine;

/// <summary>
/// GameManager.PlayerDied reads this object's position to place the explosion, so it must be
/// assigned there.
/// </summary>
public class Player : MonoBehaviour
{
    // Declaración de atributos públicos
    public float attackSpeed = 400.0f; // Velocidad de ataque
    public float turnSpeed = 1.5f; // Velocidad de giro
    public Bullet bulletPrefab; // Bala
    public AudioSource audioSource; // Audioclip para reproducir sonidos
    public AudioClip shootSound; // Efecto de sonido al disparar
    public AudioClip looseSound; // Efecto de sonido al perder
    public AudioClip backgroundMusic; // Música de fondo
    public GameObject initialScreen; // Pantalla de inicio
} // fin de la clase
