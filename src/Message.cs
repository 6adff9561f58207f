/*
 * An IMessage whose name is fixed when it is built, while body and type can change later;
 * constructor arguments left out become null.
 */
using System;

/// A named value passed between parts of the application for Notification.
public class Message : IMessage {
    string m_name;
    string m_type;
    object m_body;

    public Message(string name)
        : this(name, null, null) {
    }

    public Message(string name, object body)
        : this(name, body, null) {
    }

    public Message(string name, object body, string type) {
        m_name = name;
        m_body = body;
        m_type = type;
    }

    /// <summary>
    /// A null body or type is printed as "null". For example, new Message("A").ToString() ends with
    /// "Body:null" and "Type:null" on separate lines.
    /// </summary>
    public override string ToString() {
        string msg = "Notification Name: " + Name;
        msg += "\nBody:" + ((Body == null) ? "null" : Body.ToString());
        msg += "\nType:" + ((Type == null) ? "null" : Type);
        return msg;
    }

    public virtual string Name {
        get { return m_name; }
    }

    public virtual object Body {
        get { return m_body; }
        set { m_body = value; }
    }

    public virtual string Type {
        get { return m_type; }
        set { m_type = value; }
    }
}
