/*
 * Declares a contract keyed by AdminType that carries one hundred string members, SafeName1
 * through SafeName100 with no gaps, plus OriginalAdminType and an untyped Clone. Any implementing
 * class must provide all one hundred and two properties and Clone, so adding, removing or renaming
 * a member here breaks every implementer until it is changed to match.
 */
using System;

namespace AlneVan.Entities
{
    public interface IUserManager
    {
        /// <summary>
        /// Same name and type as IUser.AdminType, so the two values can be compared directly as
        /// strings; ordinary string equality is case-sensitive.
        /// </summary>
        System.String AdminType { get; set; }
        /// <summary>
        /// Declared apart from AdminType; nothing in the interface keeps the two equal, so an
        /// implementer may hold different values in each.
        /// </summary>
        System.String OriginalAdminType { get; set; }
        /// <summary>
        /// Each SafeName member is an independent string; the interface sets no default, no
        /// ordering between members and no rule on null, so reading code must handle null for any
        /// of them.
        /// </summary>
        System.String SafeName1 { get; set; }
        System.String SafeName2 { get; set; }
        System.String SafeName3 { get; set; }
        System.String SafeName4 { get; set; }
        System.String SafeName5 { get; set; }
        System.String SafeName6 { get; set; }
        System.String SafeName7 { get; set; }
        System.String SafeName8 { get; set; }
        System.String SafeName9 { get; set; }
        System.String SafeName10 { get; set; }
        System.String SafeName11 { get; set; }
        System.String SafeName12 { get; set; }
        System.String SafeName13 { get; set; }
        System.String SafeName14 { get; set; }
        System.String SafeName15 { get; set; }
        System.String SafeName16 { get; set; }
        System.String SafeName17 { get; set; }
        System.String SafeName18 { get; set; }
        System.String SafeName19 { get; set; }
        /// <summary>
        /// Members are reached only by their compile-time names; the interface has no indexer, so
        /// code that needs, say, member 20 by number must map that number to SafeName20 itself.
        /// </summary>
        System.String SafeName20 { get; set; }
        System.String SafeName21 { get; set; }
        System.String SafeName22 { get; set; }
        System.String SafeName23 { get; set; }
        System.String SafeName24 { get; set; }
        System.String SafeName25 { get; set; }
        System.String SafeName26 { get; set; }
        System.String SafeName27 { get; set; }
        System.String SafeName28 { get; set; }
        System.String SafeName29 { get; set; }
        System.String SafeName30 { get; set; }
        System.String SafeName31 { get; set; }
        System.String SafeName32 { get; set; }
        System.String SafeName33 { get; set; }
        System.String SafeName34 { get; set; }
        System.String SafeName35 { get; set; }
        System.String SafeName36 { get; set; }
        System.String SafeName37 { get; set; }
        System.String SafeName38 { get; set; }
        System.String SafeName39 { get; set; }
        /// <summary>
        /// From here the accessors are written {get ;set;}; whitespace does not change the
        /// declaration, so SafeName40 onward are the same kind of read-write string property as
        /// those above.
        /// </summary>
        System.String SafeName40 {get ;set;}
        System.String SafeName41 {get ;set;}
        System.String SafeName42 {get ;set;}
        System.String SafeName43 {get ;set;}
        System.String SafeName44 {get ;set;}
        System.String SafeName45 {get ;set;}
        System.String SafeName46 {get ;set;}
        System.String SafeName47 {get ;set;}
        System.String SafeName48 {get ;set;}
        System.String SafeName49 {get ;set;}
        System.String SafeName50 {get ;set;}
        System.String SafeName51 {get ;set;}
        System.String SafeName52 {get ;set;}
        System.String SafeName53 {get ;set;}
        System.String SafeName54 {get ;set;}
        System.String SafeName55 {get ;set;}
        System.String SafeName56 {get ;set;}
        System.String SafeName57 {get ;set;}
        System.String SafeName58 {get ;set;}
        System.String SafeName59 {get ;set;}
        System.String SafeName60 {get ;set;}
        System.String SafeName61 {get ;set;}
        System.String SafeName62 {get ;set;}
        System.String SafeName63 {get ;set;}
        System.String SafeName64 {get ;set;}
        System.String SafeName65 {get ;set;}
        System.String SafeName66 {get ;set;}
        System.String SafeName67 {get ;set;}
        System.String SafeName68 {get ;set;}
        System.String SafeName69 {get ;set;}
        /// <summary>
        /// As a counting check, SafeName70 together with AdminType and OriginalAdminType makes 72
        /// string properties declared up to this point.
        /// </summary>
        System.String SafeName70 {get ;set;}
        System.String SafeName71 {get ;set;}
        System.String SafeName72 {get ;set;}
        System.String SafeName73 {get ;set;}
        System.String SafeName74 {get ;set;}
        System.String SafeName75 {get ;set;}
        System.String SafeName76 {get ;set;}
        System.String SafeName77 {get ;set;}
        System.String SafeName78 {get ;set;}
        System.String SafeName79 {get ;set;}
        System.String SafeName80 {get ;set;}
        System.String SafeName81 {get ;set;}
        System.String SafeName82 {get ;set;}
        System.String SafeName83 {get ;set;}
        System.String SafeName84 {get ;set;}
        System.String SafeName85 {get ;set;}
        System.String SafeName86 {get ;set;}
        System.String SafeName87 {get ;set;}
        System.String SafeName88 {get ;set;}
        System.String SafeName89 {get ;set;}
        System.String SafeName90 {get ;set;}
        System.String SafeName91 {get ;set;}
        System.String SafeName92 {get ;set;}
        System.String SafeName93 {get ;set;}
        System.String SafeName94 {get ;set;}
        System.String SafeName95 {get ;set;}
        System.String SafeName96 {get ;set;}
        System.String SafeName97 {get ;set;}
        System.String SafeName98 {get ;set;}
        System.String SafeName99 {get ;set;}
        /// <summary>
        /// Last of the series; a SafeName101 would also have to be added to every implementing
        /// class.
        /// </summary>
        System.String SafeName100 {get ;set;}
        /// <summary>
        /// Returns object, so callers must cast the result back; the interface does not say whether
        /// the copy is deep or shallow.
        /// </summary>
        object Clone();
    }
}
