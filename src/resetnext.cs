/*
 * Button handler that sets the manager's cannext flag to true.
 */
using UnityEngine;

public class resetnext : MonoBehaviour {
    public managergaming manager;
    public void nextbuttonreset()
    {
        manager.cannext = true;
    }

}
