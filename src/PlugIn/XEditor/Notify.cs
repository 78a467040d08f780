/*
 * Numeric notification codes, backed by int. Codes 1 to 13 report the outcome of upload, download,
 * load, save and autoload steps and a few editor states.
 */
namespace BelneVel.PlugIn.XEditor {
   public enum Notify : int {
      UPLOAD_OK = 1,
      DOWNLOAD_OK = 2,
      UPLOAD_FAIL = 3,
      DOWNLOAD_FAIL = 4,
      LOAD_OK = 5,
      SAVE_OK = 6,
      LOAD_FAIL = 7,
      SAVE_FAIL = 8,
      XDOWNLOAD_OK = 9,
      XDOWNLOAD_FAIL = 10,
      AUTOLOAD_COMPLETE = 11,
      EDITMODE_DIFFERENT = 12,
      BUFFER_FOR_DISPLAY = 13,
      /// <summary>
      /// The PDERR entries start at 0x1001, a separate hex range, so they can never collide with
      /// the small codes above.
      /// </summary>
      PDERR_SETUPFAILURE = 0x1001,
      PDERR_PARSEFAILURE = 0x1002,
      PDERR_RETDEFFAILURE = 0x1003,
      PDERR_LOADDRVFAILURE = 0x1004,
      PDERR_GETDEVMODEFAIL = 0x1005,
      PDERR_INITFAILURE = 0x1006,
      PDERR_NODEVICES = 0x1007,
      PDERR_NODEFAULTPRN = 0x1008,
      PDERR_DNDMMISMATCH = 0x1009,
      PDERR_CREATEICFAILURE = 0x100A,
      PDERR_PRINTERNOTFOUND = 0x100B,
      PDERR_DEFAULTDIFFERENT = 0x100C
   }
}
