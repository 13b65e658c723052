/*
 * Event code enumeration with one member, a login-success code valued 1.
 */
using UnityEngine;

namespace card
{
    public enum EventCode
    {
        LoginSucess = 1,
    }
}
