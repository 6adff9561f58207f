/*
 * A Base subclass whose OnMessage does nothing until it is overridden.
 */
using UnityEngine;


public class View : Base, IView {

    public View() {
    }

    public virtual void OnMessage(IMessage message) {
    }

}
