/*
 * Carries an event name and an optional payload, both set once by the constructors;
 * EventObject.Fire fills in sender before handlers see it.
 */
namespace Game.Core{
	public class BaseEvent {

		public object sender;			

		protected  string eventName;
	
		protected object parameters;			

		public BaseEvent(string eventName):this(eventName,null){

		}

		public BaseEvent(string eventName,object parameters){
			this.eventName=eventName;
			this.parameters=parameters;
		}

		public string EventName{
			get{
				return eventName;
			}
		}
			
		public object Parameters{
			get{ 
				return parameters;
			}
		}

	}
}
