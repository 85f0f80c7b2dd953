/*
 * Base for entity proxies that keep their context only through a weak reference, so a proxy never
 * keeps that context alive; subclasses implement Cargar.
 */
using System;
using System.Diagnostics;

namespace Dalrazo.Datos
{
	[Serializable]
	public abstract class BaseProxyEntidad
	{
		private WeakReference referenciaContexto;
		
		protected BaseProxyEntidad ( IContexto contexto )
		{
			Debug.Assert ( contexto != null );
			referenciaContexto = new WeakReference ( contexto );
		}

		protected internal abstract void Cargar ();

		/// <summary>
		/// Returns null after DesvincularContexto, but throws once a still-bound context has been
		/// collected.
		/// </summary>
		protected IContexto ObtenerContexto ()
		{
			if ( referenciaContexto == null )
				return null;
			if ( referenciaContexto.IsAlive )
				return (IContexto)referenciaContexto.Target;
			else
				throw new InvalidOperationException ();
		}

		internal bool VinculadoAContexto
		{
			get { return referenciaContexto != null; }
		}

		internal void DesvincularContexto ()
		{
			referenciaContexto = null;
		}
	}
}
