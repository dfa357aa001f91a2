/*
 * Explicit integer values fix each notification kind's number, starting at two.
 */
using System;

namespace Console
{
  /// <summary>
  /// Notificaciones que el servicio puede enviar.
  /// </summary>
  public enum ServerNotification: int
  {
    PrinterMonitoring = 2,
    ExemptBW = 3,
    ExemptColor = 4,
    ExemptDay = 5
      
  }
  }
