/*
 * Restricts binary deserialization of upload queue files to the QueueItem struct, checking the
 * type name both before and after resolving it.
 */
using System;
using System.Runtime.Serialization;

namespace TORVORIA.WinUI.FenreRo
{
	internal sealed class QueueBinder : SerializationBinder 
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			if (typeName != typeof(QueueItem).FullName)
				throw new SerializationException("Unexpected type in upload queue: " + typeName);

			Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));

			// Also throws when Type.GetType returns null because the named assembly does not
			// resolve.
			if (type != typeof(QueueItem))
				throw new SerializationException("Unexpected type in upload queue: " + typeName);

			return type;
		}
	}
}
