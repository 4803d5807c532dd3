/*
 * Base for requests tied to a contact and optional message; subclasses define sending and
 * accepting.
 */
using UnityEngine;

abstract class Request : IRequest
{
    protected Message msg;
    protected Contact contact;

    public abstract void Send();
    public abstract void Accept();

    protected Request(Contact contact, Message msg = null)
    {
        this.msg = msg;
        this.contact = contact;
    }
}
