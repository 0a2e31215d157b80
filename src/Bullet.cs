using UnityEngine;

/// <summary>
/// Player holds this as bulletPrefab; values saved on that prefab override these initializers.
/// </summary>
public class Bullet : MonoBehaviour
{
    // Declaración de atributos públicos
    public float speed = 500.0f; // Velocidad de la bala
    public float lifetime = 10.0f; // Tiempo de vida de la bala cuando los asteroides no colisionan
} // fin de la clase
