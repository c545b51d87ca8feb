/*
 * Declares Cat as a Pet that adds no members of its own.
 */
using UnityEngine;
using static DeadfallSaloon;

public class Cat : Pet {
    
}
