using System.Collections;

namespace A
{
	/// <summary>
	/// List container: a value bound under its key fills it with one copy of the template per
	/// item, with data set to the item and the data event XOB.A(7052) fired on the copy. The
	/// copies are stacked along the direction, one template size plus op apart.
	/// </summary>
	public sealed class CJ : EJ
	{
		public float op;

		private OI template;

		private string key;

		private DJ direction;

		private OK context;

		public CJ(OI template, string key, DJ direction, int spacing)
		{
			this.template = template;
			this.key = key;
			this.direction = direction;
			op = spacing;
		}

		/// <summary>
		/// Keeps the context the copies are built with, and prepares and lays out the template so
		/// that its size can be read.
		/// </summary>
		public void N(OK context)
		{
			this.context = context;
			NK environment = context as NK;
			if (environment != null)
			{
				template.ccd(environment.B());
				template.cby(0f, environment.C(), environment.B(), false);
			}
		}

		public OI N()
		{
			return template;
		}

		/// <summary>
		/// Builds the copies again from the list bound last.
		/// </summary>
		public void ccc()
		{
			if (items != null)
			{
				Fill(items);
			}
		}

		private IEnumerable items;

		public override void A(string key, object value)
		{
			if (key == this.key)
			{
				items = (IEnumerable)value;
				Fill(items);
				return;
			}
			base.A(key, value);
		}

		private void Fill(IEnumerable list)
		{
			children.Clear();
			string dataName = XOB.A(7052);
			foreach (object item in list)
			{
				OI copy = template.VJ(context);
				copy.data = item;
				A(copy);
				copy.FD(new JI(dataName));
			}
		}

		internal override void cby(float time, MI context, NI provider, bool tick)
		{
			FL size = template.ZC();
			float stepX = (direction == DJ.B) ? size.A + op : 0f;
			float stepY = (direction == DJ.E) ? size.B + op : 0f;
			int index = 0;
			foreach (OI child in Snapshot())
			{
				MI place = new MI(new F(context.mg.at + stepX * index, context.mg.au + stepY * index), context.mh);
				child.cby(time, place, provider, tick);
				index++;
			}
		}
	}
}
