/*
 * Serializable holder for one fixed 30-element int array.
 */
using UnityEngine;

[System.Serializable]
public class EdgeArray
{
    [SerializeField] public int[] column = new int[30];

    public EdgeArray()
    {

    }
}
