using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// Keeps the load commands handed to it and runs them, in order, when GB is called. Each
	/// command's done and failed events are fired again on this object, so whoever holds it as UD
	/// hears how the loads went.
	/// </summary>
	public sealed class UH : UD, XH
	{
		private Queue<QH> commands = new Queue<QH>();
		public void TC(QH item)
		{
			commands.Enqueue(item);
		}
		/// <summary>
		/// Commands queued while one runs (a level asks for its models) run in the same call.
		/// </summary>
		public void GB()
		{
			while (commands.Count > 0)
			{
				QH command = commands.Dequeue();
				command.AB<FileLoadMethodEvent>(XOB.A(3544), OnCommandEvent);
				command.AB<FileLoadMethodEvent>(XOB.A(3523), OnCommandEvent);
				command.W();
			}
		}
		private void OnCommandEvent(object sender, FileLoadMethodEvent e)
		{
			FD(e);
		}
	}
}
