/*
 * Builds an element that starts disabled and swaps its visual on a JI event. The handler replaces
 * elementVisual with a new IBB, and after that the other VJ overloads push text, quantity, color
 * and fill into it.
 */
using A;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.io;
using commons.ui.layout;
using commons.ui.visual;
using System;
using UnityEngine;
namespace A {
    public sealed class RR : OI
							{
		public RR( SI _ ) : base( _ ) {}
		public RR() : base () {}


		public override OI UC( OK _ )
					{
			id = 20;
			name = XOB.A(18401);
			base.enabled = false;
			// The JI handler is registered before FD receives a JI built from the same key string.
			clipChildren = false;			color = new NF(1f,1f,1f,1f);									elementVisual = YK.A;						base.bounds = new SK(  new float[] {0f,0f,1f,0f },  new float[] {0f,160f,0f,160f});				this.AB<JI>( XOB.A(13358) ,new EventHandler<JI> ( this.VJ ) );
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}

		public void VJ(object sender,JI e)
							{
			// Every JI event builds a fresh IBB, discarding any text, color or fill pushed into
			// the previous one.
			elementVisual= new IBB("",36,NF.A(uint.MaxValue),NF.A(uint.MaxValue));
			}

		/// <summary>
		/// quantity is cast to int, which truncates toward zero: 2.9 becomes 2 and -1.5 becomes -1.
		/// If elementVisual is not an IBB, as yields null and each call throws
		/// NullReferenceException.
		/// </summary>
		public void VJ (string txt,float quantity,NF color)
							{
			( elementVisual as IBB ).VJ(txt,(int)(quantity));( elementVisual as IBB ).VJ(color);
			}
		/// <summary>
		/// Carries the same IBB requirement as the overload above.
		/// </summary>
		public void VJ(float fill)
					{
			( elementVisual as IBB ).VJ(fill);
			}
	}
}
