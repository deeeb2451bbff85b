/*
 * Sets the static mysearchV2.update to 1 on the first Update only, after which runOnce stays 0.
 */
using System;
using UnityEngine;

[Serializable]
public class updateDB : MonoBehaviour
{
    private int runOnce;

    public updateDB()
    {
        runOnce = 1;
    }

    public virtual void Update()
    {
        if (runOnce == 1)
        {
            mysearchV2.update = 1;
            runOnce = 0;
        }
    }

    public virtual void Main()
    {
    }
}
