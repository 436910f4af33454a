/*
 * Publish/subscribe base class. Handlers are kept per event name in a Hashtable of synchronized
 * ArrayLists: Bind and UnBind edit one list, and Fire calls a snapshot of it after setting the
 * event's sender to this object. ResourceLoader extends it.
 */
using System.Collections;
namespace Game.Core{
	public class EventObject : IEventObject, IObject
	{
		private Hashtable events;
		private string name;

		public EventObject():this("EventObject"){
		}

		public EventObject(string name){
			this.name=name;
			events=new Hashtable();
		}

		public virtual bool Bind(string eventName,EventObjectHandler handler){	
			if(!events.ContainsKey(eventName)){
				events.Add(eventName,ArrayList.Synchronized(new ArrayList()));
			}
			ArrayList handlers =events[eventName] as ArrayList;			
			// A handler already in the list is not added again, and Bind returns false.
			if(!handlers.Contains(handler)){
				handlers.Add(handler);
				return true;
			}
			return false;
		}

		public virtual bool UnBind(string eventName,EventObjectHandler handler){	
			if(events.ContainsKey(eventName)){
				ArrayList handlers=events[eventName] as ArrayList;
				int i=handlers.IndexOf(handler);
				if(i>-1){
					handlers.RemoveAt(i);
					return true;
				}
			}
			return false;
		}

		public virtual bool Fire(BaseEvent evt){
			EventObjectHandler handler;
			string eventName=evt.EventName;
			// Returns false only if the name was never bound; a name whose handlers were all
			// unbound still returns true.
			if(!events.ContainsKey(eventName)){
				return false;
			}

			// Iterating a clone lets a handler unbind itself, as Client's callbacks do, without
			// upsetting this loop.
			ArrayList handlers = (events[eventName] as ArrayList).Clone() as ArrayList;
			int count=handlers.Count;
			evt.sender=this;

			for(int i=0;i<count;i++){
				handler=handlers[i] as EventObjectHandler;
				handler(evt);
			}
			handler=null;
			return true;
		}

		public virtual bool HasEvent(string eventName){
			return events.ContainsKey(eventName);
		}

		public virtual string Name{
			get{
				return name;
			}
		}
		public virtual void Init(){}

		public  virtual void Destroy(){
			events.Clear();
			events=null;
			name=null;
		}
	}
}
