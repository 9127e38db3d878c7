using UnityEngine;

// The enemy component that GameManager.registeredEnemies holds.
public class EnemyScript : MonoBehaviour
{
}
