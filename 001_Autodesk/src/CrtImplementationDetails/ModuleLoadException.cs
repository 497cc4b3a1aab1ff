/*
 * Exception types for module load failures, and a shutdown helper.
 * ModuleLoadExceptionHandlerException adds a nested exception to the base message and inner
 * exception, serializes it under the key NestedException and prints all three in ToString.
 * ModuleUninitializer is a single instance built by its static constructor. It keeps a stack of
 * EventHandlers and runs them under a shared lock when the application domain unloads or the
 * process exits.
 */
using System;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

namespace CrtImplementationDetails
{
   // Thrown when a C++/CLI module fails to load.
   [Serializable]
   class ModuleLoadException : Exception
   {
      public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

      public ModuleLoadException(string message, Exception innerException)
         : base(message, innerException) {}

      public ModuleLoadException(string message)
         : base(message) {}

      protected ModuleLoadException(SerializationInfo info, StreamingContext context)
         : base(info, context) {}
   }

   // Thrown when a C++/CLI module fails to load and handling that
   // failure raises a nested exception.
   [Serializable]
   class ModuleLoadExceptionHandlerException : ModuleLoadException
   {
      /// <summary>
      /// ToString fills the placeholders: {0} is the runtime type, {1} the message, {2} the inner
      /// (primary) exception and {3} the nested one.
      /// </summary>
      private const string formatString =
         "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
      public ModuleLoadExceptionHandlerException(
         string message, Exception innerException, Exception nestedException)
         : base(message, innerException)
      {
         NestedException = nestedException;
      }

      protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
         // Reads back the value that GetObjectData stores under the same key, so the two key
         // strings must stay identical or GetValue throws.
         NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
      }

      public Exception NestedException {get; set;}

      public override string ToString()
      {
         var ie = (InnerException == null) ? String.Empty : InnerException.ToString();
         var ne = (NestedException == null) ? String.Empty : NestedException.ToString();
         var msg = (Message == null) ? String.Empty : Message;

         return String.Format(
            formatString, GetType(), msg, ie, ne);
      }

      [SecurityCritical]
      public override void GetObjectData(SerializationInfo info, StreamingContext context)
      {
         base.GetObjectData(info, context);
         info.AddValue("NestedException", NestedException, typeof(Exception));
      }
   }

   // A singleton container that listens for the AppDomain.DomainUnload and
   // AppDomain.ProcessExit events and executes a collection of EventHandlers on each
   // event.
   class ModuleUninitializer : Stack
   {
      static object @lock;

      [SecuritySafeCritical]
      internal void
      AddHandler(EventHandler handler)
      {
         lock (@lock)
         {
            // Prepares the delegate for inclusion in a constrained execution region now, so its
            // code is ready before unload, when running it must not fail.
            RuntimeHelpers.PrepareDelegate(handler);
            // Handlers live on a stack and SingletonDomainUnload enumerates it top down, so they
            // run in reverse order of adding: add A then B, and B runs first.
            this.Push(handler);
         }
      }

      // This must be called first as it also creates the lock.
      [SecurityCritical]
      static ModuleUninitializer()
      {
         @lock = new object();
         _ModuleUninitializer = new ModuleUninitializer();
      }
      
      [SecuritySafeCritical]
      private ModuleUninitializer()
      {
        var handler = new EventHandler(this.SingletonDomainUnload);

        // One delegate serves both events, so either a domain unload or a process exit runs the
        // stored handlers.
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
      }

      internal static ModuleUninitializer _ModuleUninitializer;

      [SecurityCritical]
      [PrePrepareMethod]
      void
      SingletonDomainUnload(object source, EventArgs arguments)
      {
         // Takes the same lock as AddHandler, so another thread cannot push a handler while the
         // stack is being enumerated, which would make the enumerator throw.
         lock (@lock)
         {
            foreach (EventHandler eh in this)
            {
               eh(source, arguments);
            }
         }
      }
   }
}
