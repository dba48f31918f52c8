/*
 * Splits a joined word back into its two parts by exact lookup in a fixed table. The component
 * keeps three strings: mixword is read as input, and allword, one large switch over literal keys,
 * writes the front part into mainword and the remaining letters into subword. The split point is
 * never computed from the letters; each case spells out both parts, so 'BANKEROCK' gives 'BANKER'
 * and 'OCK' while 'BANKSTER' gives 'BANK' and 'STER'. mixword has to be set before allword runs,
 * and the results are read back from the two fields afterwards because the method returns nothing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A Unity component, so each instance sits on a GameObject and carries its own three strings; two
/// splitters on different objects never see each other's results. Its only logic is allword, since
/// the Start and Update bodies below are empty and neither of them calls it.
/// </summary>
public class MixWordSplitter : MonoBehaviour
{

    /// <summary>
    /// mixword is the single input that allword reads; mainword and subword are its only outputs
    /// and are always written as a pair. All three are private and start as null, so both outputs
    /// stay null until a matching key has been looked up. In each case mainword followed by subword
    /// spells the key again, as in 'MOM' + 'AUNT' = 'MOMAUNT'.
    /// </summary>
    string mainword, subword, mixword;    

    static Dictionary<string,int> bm;
    

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Looks up mixword and sets mainword and subword together; it takes no arguments and returns
    /// nothing, so callers read the two fields afterwards. Matching is exact and case-sensitive:
    /// 'momaunt', or 'MOMAUNT' with a leading space, hits no case. A null mixword also hits no
    /// case, because a string switch compares by value and null equals no label. There is no
    /// default branch, so on a miss both outputs keep whatever the last successful lookup left, or
    /// null if none has succeeded yet.
    /// </summary>
    void allword() 
    {
        
        // The table holds 420 keys, all in upper case, in 21 consecutive runs of 20, each run
        // mostly sharing its opening letters. Labels are constants and C# rejects duplicate
        // labels, so every key maps to exactly one split and the order of the cases never changes
        // which one matches. Adding a key means adding a case with both parts written out by hand,
        // since nothing derives them.
        switch (mixword)
        {
            // First run: mainword is 'MOM' in 19 of its 20 cases, the exception being MOGICIAN.
            // Here 'MOM' (3) + 'AUNT' (4) = 'MOMAUNT' (7). Code that reads mainword must not
            // assume one fixed prefix for a whole run.
            case "MOMAUNT":
                mainword = "MOM";
                subword = "AUNT";
                // Each case ends in break because C# does not let a non-empty case fall through
                // into the next one; removing it stops the file from compiling rather than merging
                // two splits.
                break;
            case "MOMCHER":
                mainword = "MOM";
                subword = "CHER";
                break;
            // 'MOM' (3) + 'RIEND' (5) = 'MOMRIEND' (8). subword holds only the letters left after
            // mainword, so its length depends on where each case puts the cut and not on any whole
            // word.
            case "MOMRIEND":
                mainword = "MOM";
                subword="RIEND";
                break;
            case "MOMECTOR":
                mainword = "MOM";
                subword="ECTOR";
                break;
            case "MOMANKER":
                mainword = "MOM";
                subword="ANKER";
                break;
            case "MOMIVER":
                mainword = "MOM";
                subword="IVER";
                break;
            case "MOMOCK":
                mainword = "MOM";
                subword="OCK";
                break;
            // 'MOMENTOR' could also be read as 'MOMENT' + 'OR', but the table gives 'MOM' (3) +
            // 'ENTOR' (5) = 8. The split follows the literal case, not a longest-prefix rule, so
            // changing it means editing both assignments.
            case "MOMENTOR":
                mainword = "MOM";
                subword="ENTOR";
                break;
            case "MOMECTIVE":
                mainword = "MOM";
                subword="ECTIVE";
                break;
            case "MOMANKSTER":
                mainword = "MOM";
                subword="ANKSTER";
                break;
            case "MOMEREE":
                mainword = "MOM";
                subword="EREE";
                break;
            case "MOMTAINER":
                mainword = "MOM";
                subword="TAINER";
                break;
            case "MOMTIST":
                mainword = "MOM";
                subword="TIST";
                break;
            case "MOMESSER":
                mainword = "MOM";
                subword="ESSER";
                break;
            case "MOMEF":
                mainword = "MOM";
                subword="EF";
                break;
            // The one break in the 'MOM' run: 'MO' (2) + 'GICIAN' (6) = 'MOGICIAN' (8). mainword
            // is only two letters here, so anything that compares mainword with 'MOM' misses this
            // key.
            case "MOGICIAN":
                mainword = "MO";
                subword="GICIAN";
                break;
            case "MOMAID":
                mainword = "MOM";
                subword="AID";
                break;
            case "MOMEEN":
                mainword = "MOM";
                subword="EEN";
                break;
            case "MOMETARY":
                mainword = "MOM";
                subword="ETARY";
                break;
            case "MOMOSS":
                mainword = "MOM";
                subword="OSS";
                break;
            // 'AUNT' run: all 20 cases set mainword to 'AUNT'. 'AUNT' (4) + 'OM' (2) = 'AUNTOM'
            // (6). The 'REFER', 'CHEF' and 'BOSS' runs use the three-letter tail 'MOM' instead, so
            // the same kind of ending is not one shared subword string.
            case "AUNTOM":
                mainword = "AUNT";
                subword="OM";
                break;
            case "AUNTCHER":
                mainword = "AUNT";
                subword="CHER";
                break;
            case "AUNTRIEND":
                mainword = "AUNT";
                subword="RIEND";
                break;
            case "AUNTECTOR":
                mainword = "AUNT";
                subword="ECTOR";
                break;
            case "AUNTANKER":
                mainword = "AUNT";
                subword="ANKER";
                break;
            case "AUNTIVER":
                mainword = "AUNT";
                subword="IVER";
                break;
            case "AUNTOCK":
                mainword = "AUNT";
                subword="OCK";
                break;
            case "AUNTENTOR":
                mainword = "AUNT";
                subword="ENTOR";
                break;
            case "AUNTECTIVE":
                mainword = "AUNT";
                subword="ECTIVE";
                break;
            case "AUNTANKSTER":
                mainword = "AUNT";
                subword="ANKSTER";
                break;
            case "AUNTEREE":
                mainword = "AUNT";
                subword="EREE";
                break;
            // 'AUNT' (4) + 'AINER' (5) = 'AUNTAINER' (9), whereas the 'MOM' run has 'MOM' (3) +
            // 'TAINER' (6) = 'MOMTAINER' (9). Same total length, cut one letter apart, so subword
            // values cannot be matched across runs to find a common tail.
            case "AUNTAINER":
                mainword = "AUNT";
                subword="AINER";
                break;
            // 'AUNT' (4) + 'ARTIST' (6) = 'AUNTARTIST' (10). Key lengths vary within a run,
            // 'AUNTOM' having 6 letters and 'AUNTANKSTER' 11, so no code may assume a fixed key or
            // subword length.
            case "AUNTARTIST":
                mainword = "AUNT";
                subword="ARTIST";
                break;
            case "AUNTESSER":
                mainword = "AUNT";
                subword="ESSER";
                break;
            case "AUNTEF":
                mainword = "AUNT";
                subword="EF";
                break;
            case "AUNTICIAN":
                mainword = "AUNT";
                subword="ICIAN";
                break;
            case "AUNTAID":
                mainword = "AUNT";
                subword="AID";
                break;
            case "AUNTEEN":
                mainword = "AUNT";
                subword="EEN";
                break;
            case "AUNTETARY":
                mainword = "AUNT";
                subword="ETARY";
                break;
            case "AUNTOSS":
                mainword = "AUNT";
                subword="OSS";
                break;
            // 'TEACH' run: all 20 cases set mainword to 'TEACH'. 'TEACH' (5) + 'OM' (2) =
            // 'TEACHOM' (7).
            case "TEACHOM":
                mainword = "TEACH";
                subword="OM";
                break;
            case "TEACHAUNT":
                mainword = "TEACH";
                subword="AUNT";
                break;
            // 'TEACH' (5) + 'IEND' (4) = 'TEACHIEND' (9). The third case of the 'MOM' and 'AUNT'
            // runs used 'RIEND' instead, so the tail for this slot differs from run to run.
            case "TEACHIEND":
                mainword = "TEACH";
                subword="IEND";
                break;
            case "TEACHECTOR":
                mainword = "TEACH";
                subword="ECTOR";
                break;
            case "TEACHANKER":
                mainword = "TEACH";
                subword="ANKER";
                break;
            case "TEACHIVER":
                mainword = "TEACH";
                subword="IVER";
                break;
            case "TEACHOCK":
                mainword = "TEACH";
                subword="OCK";
                break;
            case "TEACHENTOR":
                mainword = "TEACH";
                subword="ENTOR";
                break;
            case "TEACHECTIVE":
                mainword = "TEACH";
                subword="ECTIVE";
                break;
            case "TEACHANKSTER":
                mainword = "TEACH";
                subword="ANKSTER";
                break;
            case "TEACHEREE":
                mainword = "TEACH";
                subword="EREE";
                break;
            case "TEACHAINER":
                mainword = "TEACH";
                subword="AINER";
                break;
            // 'TEACH' (5) + 'IST' (3) = 'TEACHIST' (8); the thirteenth case of the 'MOM' run used
            // 'TIST' and of the 'AUNT' run 'ARTIST', another slot whose tail changes with the run.
            case "TEACHIST":
                mainword = "TEACH";
                subword="IST";
                break;
            case "TEACHESSER":
                mainword = "TEACH";
                subword="ESSER";
                break;
            case "TEACHEF":
                mainword = "TEACH";
                subword="EF";
                break;
            case "TEACHICIAN":
                mainword = "TEACH";
                subword="ICIAN";
                break;
            case "TEACHAID":
                mainword = "TEACH";
                subword="AID";
                break;
            case "TEACHEEN":
                mainword = "TEACH";
                subword="EEN";
                break;
            case "TEACHETARY":
                mainword = "TEACH";
                subword="ETARY";
                break;
            case "TEACHOSS":
                mainword = "TEACH";
                subword="OSS";
                break;
            // 'FRIEND' run: 'FRIEND' is mainword in 18 of 20 cases, with FRICHER and FRIENTIST
            // cutting earlier. 'FRIEND' (6) + 'OM' (2) = 'FRIENDOM' (8).
            case "FRIENDOM":
                mainword = "FRIEND";
                subword="OM";
                break;
            case "FRIENDAUNT":
                mainword = "FRIEND";
                subword="AUNT";
                break;
            // 'FRI' (3) + 'CHER' (4) = 'FRICHER' (7). mainword here is three letters and the key
            // does not contain 'FRIEND' at all, so a prefix test on 'FRIEND' would skip it.
            case "FRICHER":
                mainword = "FRI";
                subword="CHER";
                break;
            case "FRIENDECTOR":
                mainword = "FRIEND";
                subword="ECTOR";
                break;
            case "FRIENDANKER":
                mainword = "FRIEND";
                subword="ANKER";
                break;
            case "FRIENDIVER":
                mainword = "FRIEND";
                subword="IVER";
                break;
            case "FRIENDOCK":
                mainword = "FRIEND";
                subword="OCK";
                break;
            case "FRIENDENTOR":
                mainword = "FRIEND";
                subword="ENTOR";
                break;
            case "FRIENDECTIVE":
                mainword = "FRIEND";
                subword="ECTIVE";
                break;
            case "FRIENDANKSTER":
                mainword = "FRIEND";
                subword="ANKSTER";
                break;
            case "FRIENDEREE":
                mainword = "FRIEND";
                subword="EREE";
                break;
            case "FRIENDTAINER":
                mainword = "FRIEND";
                subword="TAINER";
                break;
            // 'FRIEN' (5) + 'TIST' (4) = 'FRIENTIST' (9), one letter short of the run's usual
            // 'FRIEND'.
            case "FRIENTIST":
                mainword = "FRIEN";
                subword="TIST";
                break;
            case "FRIENDESSER":
                mainword = "FRIEND";
                subword="ESSER";
                break;
            case "FRIENDEF":
                mainword = "FRIEND";
                subword="EF";
                break;
            case "FRIENDICIAN":
                mainword = "FRIEND";
                subword="ICIAN";
                break;
            case "FRIENDAID":
                mainword = "FRIEND";
                subword="AID";
                break;
            case "FRIENDEEN":
                mainword = "FRIEND";
                subword="EEN";
                break;
            case "FRIENDETARY":
                mainword = "FRIEND";
                subword="ETARY";
                break;
            case "FRIENDOSS":
                mainword = "FRIEND";
                subword="OSS";
                break;
            // 'PROTECT' run uses four mainword values: 'PROTECT', 'PROTE', 'PROT' and 'PROTEC'.
            // 'PROTECT' (7) + 'OM' (2) = 'PROTECTOM' (9).
            case "PROTECTOM":
                mainword = "PROTECT";
                subword="OM";
                break;
            case "PROTECTAUNT":
                mainword = "PROTECT";
                subword="AUNT";
                break;
            // 'PROTE' (5) + 'CHER' (4) = 'PROTECHER' (9); the 'C' after 'PROTE' belongs to
            // subword, not to mainword.
            case "PROTECHER":
                mainword = "PROTE";
                subword="CHER";
                break;
            case "PROTECTRIEND":
                mainword = "PROTECT";
                subword="RIEND";
                break;
            case "PROTECTANKER":
                mainword = "PROTECT";
                subword="ANKER";
                break;
            case "PROTECTIVER":
                mainword = "PROTECT";
                subword="IVER";
                break;
            case "PROTECTOCK":
                mainword = "PROTECT";
                subword="OCK";
                break;
            // 'PROT' (4) + 'ENTOR' (5) = 'PROTENTOR' (9). 'PROT' recurs for PROTANKSTER and
            // PROTICIAN below, three cases in all.
            case "PROTENTOR":
                mainword = "PROT";
                subword="ENTOR";
                break;
            // 'PROTECT' (7) + 'ORIVE' (5) = 'PROTECTORIVE' (12). The cut comes after 'PROTECT'
            // even though 'PROTECTOR' also opens the key.
            case "PROTECTORIVE":
                mainword = "PROTECT";
                subword="ORIVE";
                break;
            case "PROTANKSTER":
                mainword = "PROT";
                subword="ANKSTER";
                break;
            case "PROTECTEREE":
                mainword = "PROTECT";
                subword="EREE";
                break;
            case "PROTECTAINER":
                mainword = "PROTECT";
                subword="AINER";
                break;
            case "PROTECTIST":
                mainword = "PROTECT";
                subword="IST";
                break;
            case "PROTECTESSER":
                mainword = "PROTECT";
                subword="ESSER";
                break;
            case "PROTECTEF":
                mainword = "PROTECT";
                subword="EF";
                break;
            case "PROTICIAN":
                mainword = "PROT";
                subword="ICIAN";
                break;
            case "PROTECTAID":
                mainword = "PROTECT";
                subword="AID";
                break;
            // 'PROTEC' (6) + 'EEN' (3) = 'PROTECEEN' (9), the only case in this run with a
            // six-letter mainword.
            case "PROTECEEN":
                mainword = "PROTEC";
                subword="EEN";
                break;
            // 'PROTECT' (7) + 'ARY' (3) = 'PROTECTARY' (10); the tail is 'ARY', shorter than the
            // 'ETARY' tail found in many other runs.
            case "PROTECTARY":
                mainword = "PROTECT";
                subword="ARY";
                break;
            case "PROTECTOSS":
                mainword = "PROTECT";
                subword="OSS";
                break;
            // 'BANK' run mixes 'BANK' and 'BANKER' as mainword. 'BANK' (4) + 'OM' (2) = 'BANKOM'
            // (6).
            case "BANKOM":
                mainword = "BANK";
                subword="OM";
                break;
            case "BANKAUNT":
                mainword = "BANK";
                subword="AUNT";
                break;
            // 'BANK' (4) + 'EACHER' (6) = 'BANKEACHER' (10); this run, like most later ones, uses
            // the six-letter tail 'EACHER' in its third case.
            case "BANKEACHER":
                mainword = "BANK";
                subword="EACHER";
                break;
            case "BANKRIEND":
                mainword = "BANK";
                subword="RIEND";
                break;
            case "BANKECTOR":
                mainword = "BANK";
                subword="ECTOR";
                break;
            case "BANKIVER":
                mainword = "BANK";
                subword="IVER";
                break;
            // 'BANKER' (6) + 'OCK' (3) = 'BANKEROCK' (9). BANKEREE below cuts as 'BANK' (4) +
            // 'EREE' (4) = 8: both keys begin 'BANKER', yet one mainword is 'BANKER' and the other
            // 'BANK'.
            case "BANKEROCK":
                mainword = "BANKER";
                subword="OCK";
                break;
            case "BANKENTOR":
                mainword = "BANK";
                subword="ENTOR";
                break;
            case "BANKECTIVE":
                mainword = "BANK";
                subword="ECTIVE";
                break;
            // 'BANK' (4) + 'STER' (4) = 'BANKSTER' (8). subword is shorter than the 'ANKSTER' tail
            // of other runs because the letters 'ANK' already sit in mainword.
            case "BANKSTER":
                mainword = "BANK";
                subword="STER";
                break;
            case "BANKEREE":
                mainword = "BANK";
                subword="EREE";
                break;
            case "BANKAINER":
                mainword = "BANK";
                subword="AINER";
                break;
            case "BANKIST":
                mainword = "BANK";
                subword="IST";
                break;
            case "BANKESSER":
                mainword = "BANK";
                subword="ESSER";
                break;
            // 'BANKER' (6) + 'EF' (2) = 'BANKEREF' (8); with BANKEROCK and BANKEROSS this makes
            // three 'BANKER' cases in the run.
            case "BANKEREF":
                mainword = "BANKER";
                subword="EF";
                break;
            case "BANKICIAN":
                mainword = "BANK";
                subword="ICIAN";
                break;
            case "BANKAID":
                mainword = "BANK";
                subword="AID";
                break;
            case "BANKEEN":
                mainword = "BANK";
                subword="EEN";
                break;
            case "BANKETARY":
                mainword = "BANK";
                subword="ETARY";
                break;
            case "BANKEROSS":
                mainword = "BANKER";
                subword="OSS";
                break;
            // 'DRIV' run uses four mainword values: 'DRIV', 'DRIVE', 'DRIVER' and 'DRIVU'. 'DRIV'
            // (4) + 'OM' (2) = 'DRIVOM' (6).
            case "DRIVOM":
                mainword = "DRIV";
                subword="OM";
                break;
            case "DRIVAUNT":
                mainword = "DRIV";
                subword="AUNT";
                break;
            case "DRIVEACHER":
                mainword = "DRIV";
                subword="EACHER";
                break;
            case "DRIVRIEND":
                mainword = "DRIV";
                subword="RIEND";
                break;
            // 'DRIV' (4) + 'ECTOR' (5) = 'DRIVECTOR' (9), while DRIVEANKER just below is 'DRIVE'
            // (5) + 'ANKER' (5) = 10. Both keys start with 'DRIVE', so the leading letters alone
            // don't tell which mainword a key gets.
            case "DRIVECTOR":
                mainword = "DRIV";
                subword="ECTOR";
                break;
            case "DRIVEANKER":
                mainword = "DRIVE";
                subword="ANKER";
                break;
            case "DRIVEOCK":
                mainword = "DRIVE";
                subword="OCK";
                break;
            case "DRIVENTOR":
                mainword = "DRIV";
                subword="ENTOR";
                break;
            case "DRIVECTIVE":
                mainword = "DRIV";
                subword="ECTIVE";
                break;
            case "DRIVANKSTER":
                mainword = "DRIV";
                subword="ANKSTER";
                break;
            case "DRIVEREE":
                mainword = "DRIV";
                subword="EREE";
                break;
            // 'DRIVER' (6) + 'TAINER' (6) = 'DRIVERTAINER' (12); DRIVERTIST and DRIVEROSS are the
            // other 'DRIVER' cases.
            case "DRIVERTAINER":
                mainword = "DRIVER";
                subword="TAINER";
                break;
            case "DRIVERTIST":
                mainword = "DRIVER";
                subword="TIST";
                break;
            case "DRIVESSER":
                mainword = "DRIV";
                subword="ESSER";
                break;
            case "DRIVEF":
                mainword = "DRIV";
                subword="EF";
                break;
            case "DRIVICIAN":
                mainword = "DRIV";
                subword="ICIAN";
                break;
            case "DRIVAID":
                mainword = "DRIV";
                subword="AID";
                break;
            // 'DRIVU' (5) + 'EEN' (3) = 'DRIVUEEN' (8). The mainword 'DRIVU' appears in no other
            // case.
            case "DRIVUEEN":
                mainword = "DRIVU";
                subword="EEN";
                break;
            // 'DRIVE' (5) + 'TARY' (4) = 'DRIVETARY' (9). DRIVEREE, which also opens with 'DRIVE',
            // cuts after 'DRIV' instead: 4 + 'EREE' (4) = 8.
            case "DRIVETARY":
                mainword = "DRIVE";
                subword="TARY";
                break;
            case "DRIVEROSS":
                mainword = "DRIVER";
                subword="OSS";
                break;
            // 'ALARM' run: all 20 cases set mainword to 'ALARM', so each key here splits after its
            // fifth letter. 'ALARM' (5) + 'OM' (2) = 'ALARMOM' (7).
            case "ALARMOM":
                mainword = "ALARM";
                subword="OM";
                break;
            case "ALARMAUNT":
                mainword = "ALARM";
                subword="AUNT";
                break;
            case "ALARMEACHER":
                mainword = "ALARM";
                subword="EACHER";
                break;
            case "ALARMRIEND":
                mainword = "ALARM";
                subword="RIEND";
                break;
            case "ALARMECTOR":
                mainword = "ALARM";
                subword="ECTOR";
                break;
            // 'ALARM' (5) + 'EANKER' (6) = 'ALARMEANKER' (11); the extra 'E' sits in subword,
            // where most runs use the five-letter tail 'ANKER'.
            case "ALARMEANKER":
                mainword = "ALARM";
                subword="EANKER";
                break;
            case "ALARMIVER":
                mainword = "ALARM";
                subword="IVER";
                break;
            case "ALARMENTOR":
                mainword = "ALARM";
                subword="ENTOR";
                break;
            case "ALARMECTIVE":
                mainword = "ALARM";
                subword="ECTIVE";
                break;
            case "ALARMANKSTER":
                mainword = "ALARM";
                subword="ANKSTER";
                break;
            case "ALARMEREE":
                mainword = "ALARM";
                subword="EREE";
                break;
            case "ALARMTAINER":
                mainword = "ALARM";
                subword="TAINER";
                break;
            case "ALARMTIST":
                mainword = "ALARM";
                subword="TIST";
                break;
            case "ALARMESSER":
                mainword = "ALARM";
                subword="ESSER";
                break;
            // "ALARM" (5) + "CHEF" (4) = "ALARMCHEF" (9).
            case "ALARMCHEF":
                mainword = "ALARM";
                subword="CHEF";
                break;
            case "ALARMICIAN":
                mainword = "ALARM";
                subword="ICIAN";
                break;
            case "ALARMAID":
                mainword = "ALARM";
                subword="AID";
                break;
            case "ALARMEEN":
                mainword = "ALARM";
                subword="EEN";
                break;
            case "ALARMETARY":
                mainword = "ALARM";
                subword="ETARY";
                break;
            case "ALARMOSS":
                mainword = "ALARM";
                subword="OSS";
                break;
            // 'MENT' run mixes 'MENT' (12 cases) and 'MENTOR' (8 cases) as mainword. 'MENT' (4) +
            // 'OM' (2) = 'MENTOM' (6).
            case "MENTOM":
                mainword = "MENT";
                subword="OM";
                break;
            case "MENTORAUNT":
                mainword = "MENTOR";
                subword="AUNT";
                break;
            case "MENTEACHER":
                mainword = "MENT";
                subword="EACHER";
                break;
            // 'MENTOR' (6) + 'IEND' (4) = 'MENTORIEND' (10). Cutting the same key after 'MENT'
            // would give 'ORIEND'; the table fixes 'MENTOR'.
            case "MENTORIEND":
                mainword = "MENTOR";
                subword="IEND";
                break;
            case "MENTECTOR":
                mainword = "MENT";
                subword="ECTOR";
                break;
            case "MENTORANKER":
                mainword = "MENTOR";
                subword="ANKER";
                break;
            case "MENTORIVER":
                mainword = "MENTOR";
                subword="IVER";
                break;
            // 'MENTOR' (6) + 'CLOCK' (5) = 'MENTORCLOCK' (11). 'CLOCK' is also the tail of
            // REFERCLOCK and CHEFARMCLOCK.
            case "MENTORCLOCK":
                mainword = "MENTOR";
                subword="CLOCK";
                break;
            case "MENTORECTIVE":
                mainword = "MENTOR";
                subword="ECTIVE";
                break;
            case "MENTORANKSTER":
                mainword = "MENTOR";
                subword="ANKSTER";
                break;
            case "MENTEREE":
                mainword = "MENT";
                subword="EREE";
                break;
            case "MENTAINER":
                mainword = "MENT";
                subword="AINER";
                break;
            case "MENTARTIST":
                mainword = "MENT";
                subword="ARTIST";
                break;
            case "MENTESSER":
                mainword = "MENT";
                subword="ESSER";
                break;
            // 'MENT' (4) + 'OREF' (4) = 'MENTOREF' (8), though the key opens with 'MENTOR';
            // MENTOROSS below, with the same opening, takes 'MENTOR' (6) + 'OSS' (3) = 9.
            // MENTOREEN likewise cuts after 'MENT'.
            case "MENTOREF":
                mainword = "MENT";
                subword="OREF";
                break;
            case "MENTICIAN":
                mainword = "MENT";
                subword="ICIAN";
                break;
            case "MENTAID":
                mainword = "MENT";
                subword="AID";
                break;
            case "MENTOREEN":
                mainword = "MENT";
                subword="OREEN";
                break;
            case "MENTETARY":
                mainword = "MENT";
                subword="ETARY";
                break;
            case "MENTOROSS":
                mainword = "MENTOR";
                subword="OSS";
                break;
            // 'DETECT' run: mainword is 'DETECT' in 18 cases, with DETECTIVECTOR and DETENTOR the
            // two others. 'DETECT' (6) + 'OM' (2) = 'DETECTOM' (8).
            case "DETECTOM":
                mainword = "DETECT";
                subword="OM";
                break;
            case "DETECTAUNT":
                mainword = "DETECT";
                subword="AUNT";
                break;
            case "DETECTEACHER":
                mainword = "DETECT";
                subword="EACHER";
                break;
            case "DETECTRIEND":
                mainword = "DETECT";
                subword="RIEND";
                break;
            // "DETECTIV" (8) + "ECTOR" (5) = "DETECTIVECTOR" (13). This is one of the longest
            // keys in the table.
            case "DETECTIVECTOR":
                mainword = "DETECTIV";
                subword="ECTOR";
                break;
            case "DETECTANKER":
                mainword = "DETECT";
                subword="ANKER";
                break;
            // 'DETECT' (6) + 'IVER' (4) = 'DETECTIVER' (10). DETECTIVECTOR above also opens with
            // 'DETECTIV' but cuts after it, so two keys sharing that opening get different
            // mainword values.
            case "DETECTIVER":
                mainword = "DETECT";
                subword="IVER";
                break;
            case "DETECTOCK":
                mainword = "DETECT";
                subword="OCK";
                break;
            // 'DETENT' (6) + 'OR' (2) = 'DETENTOR' (8). subword is only two letters, where other
            // runs end keys like this with the five-letter 'ENTOR'.
            case "DETENTOR":
                mainword = "DETENT";
                subword="OR";
                break;
            case "DETECTANKSTER":
                mainword = "DETECT";
                subword="ANKSTER";
                break;
            case "DETECTEREE":
                mainword = "DETECT";
                subword="EREE";
                break;
            case "DETECTAINER":
                mainword = "DETECT";
                subword="AINER";
                break;
            case "DETECTIST":
                mainword = "DETECT";
                subword="IST";
                break;
            case "DETECTESSER":
                mainword = "DETECT";
                subword="ESSER";
                break;
            case "DETECTEF":
                mainword = "DETECT";
                subword="EF";
                break;
            case "DETECTICIAN":
                mainword = "DETECT";
                subword="ICIAN";
                break;
            case "DETECTAID":
                mainword = "DETECT";
                subword="AID";
                break;
            // 'DETECT' (6) + 'UEEN' (4) = 'DETECTUEEN' (10).
            case "DETECTUEEN":
                mainword = "DETECT";
                subword="UEEN";
                break;
            case "DETECTETARY":
                mainword = "DETECT";
                subword="ETARY";
                break;
            case "DETECTOSS":
                mainword = "DETECT";
                subword="OSS";
                break;
            // 'PRANK' run: all 20 cases use 'PRANK' as mainword, and where 'ST' follows it in the
            // key those letters go into subword. 'PRANK' (5) + 'OM' (2) = 'PRANKOM' (7).
            case "PRANKOM":
                mainword = "PRANK";
                subword="OM";
                break;
            case "PRANKAUNT":
                mainword = "PRANK";
                subword="AUNT";
                break;
            case "PRANKEACHER":
                mainword = "PRANK";
                subword="EACHER";
                break;
            case "PRANKSTIEND":
                mainword = "PRANK";
                subword="STIEND";
                break;
            case "PRANKSTECTOR":
                mainword = "PRANK";
                subword="STECTOR";
                break;
            case "PRANKSTANKER":
                mainword = "PRANK";
                subword="STANKER";
                break;
            case "PRANKSTIVER":
                mainword = "PRANK";
                subword="STIVER";
                break;
            // 'PRANK' (5) + 'STOCK' (5) = 'PRANKSTOCK' (10). Ten keys in this run have a subword
            // starting with 'ST'.
            case "PRANKSTOCK":
                mainword = "PRANK";
                subword="STOCK";
                break;
            case "PRANKENTOR":
                mainword = "PRANK";
                subword="ENTOR";
                break;
            case "PRANKECTIVE":
                mainword = "PRANK";
                subword="ECTIVE";
                break;
            case "PRANKEREE":
                mainword = "PRANK";
                subword="EREE";
                break;
            case "PRANKSTAINER":
                mainword = "PRANK";
                subword="STAINER";
                break;
            // 'PRANK' (5) + 'TIST' (4) = 'PRANKTIST' (9); no 'S' sits between mainword and the
            // tail here.
            case "PRANKTIST":
                mainword = "PRANK";
                subword="TIST";
                break;
            case "PRANKESSER":
                mainword = "PRANK";
                subword="ESSER";
                break;
            case "PRANKSTEF":
                mainword = "PRANK";
                subword="STEF";
                break;
            case "PRANKICIAN":
                mainword = "PRANK";
                subword="ICIAN";
                break;
            case "PRANKSTAID":
                mainword = "PRANK";
                subword="STAID";
                break;
            case "PRANKSTEEN":
                mainword = "PRANK";
                subword="STEEN";
                break;
            case "PRANKETARY":
                mainword = "PRANK";
                subword="ETARY";
                break;
            case "PRANKSTOSS":
                mainword = "PRANK";
                subword="STOSS";
                break;
            // 'REFER' run uses 'REFER', 'REFE' and 'REFEER'. 'REFER' (5) + 'MOM' (3) = 'REFERMOM'
            // (8); the tail is three letters here, where most runs use 'OM'.
            case "REFERMOM":
                mainword = "REFER";
                subword="MOM";
                break;
            case "REFERAUNT":
                mainword = "REFER";
                subword="AUNT";
                break;
            case "REFEREACHER":
                mainword = "REFER";
                subword="EACHER";
                break;
            case "REFERIEND":
                mainword = "REFER";
                subword="IEND";
                break;
            // 'REFE' (4) + 'TECTOR' (6) = 'REFETECTOR' (10), cut one letter before the run's usual
            // 'REFER'; REFENKER below also uses 'REFE' (4) + 'NKER' (4) = 8.
            case "REFETECTOR":
                mainword = "REFE";
                subword="TECTOR";
                break;
            case "REFENKER":
                mainword = "REFE";
                subword="NKER";
                break;
            // 'REFEER' (6) + 'IVER' (4) = 'REFEERIVER' (10); the mainword 'REFEER' occurs only
            // here.
            case "REFEERIVER":
                mainword = "REFEER";
                subword="IVER";
                break;
            case "REFERCLOCK":
                mainword = "REFER";
                subword="CLOCK";
                break;
            case "REFERENTOR":
                mainword = "REFER";
                subword="ENTOR";
                break;
            case "REFERECTIVE":
                mainword = "REFER";
                subword="ECTIVE";
                break;
            case "REFERANKSTER":
                mainword = "REFER";
                subword="ANKSTER";
                break;
            case "REFERTAINER":
                mainword = "REFER";
                subword="TAINER";
                break;
            case "REFERARTIST":
                mainword = "REFER";
                subword="ARTIST";
                break;
            case "REFERESSER":
                mainword = "REFER";
                subword="ESSER";
                break;
            // 'REFER' (5) + 'HEF' (3) = 'REFERHEF' (8).
            case "REFERHEF":
                mainword = "REFER";
                subword="HEF";
                break;
            // 'REFER' (5) + 'EECIAN' (6) = 'REFEREECIAN' (11). REFEREEN below shares the opening
            // 'REFEREE' and also splits after 'REFER', giving 'EEN'.
            case "REFEREECIAN":
                mainword = "REFER";
                subword="EECIAN";
                break;
            case "REFERAID":
                mainword = "REFER";
                subword="AID";
                break;
            case "REFEREEN":
                mainword = "REFER";
                subword="EEN";
                break;
            case "REFERETARY":
                mainword = "REFER";
                subword="ETARY";
                break;
            case "REFEROSS":
                mainword = "REFER";
                subword="OSS";
                break;
            // 'ENTERT' run: 'ENTERT' in 15 cases, 'ENTER' in three, and 'ENTERTAIN' and
            // 'ENTERTAINT' once each. 'ENTERT' (6) + 'OM' (2) = 'ENTERTOM' (8).
            case "ENTERTOM":
                mainword = "ENTERT";
                subword="OM";
                break;
            case "ENTERTAUNT":
                mainword = "ENTERT";
                subword="AUNT";
                break;
            case "ENTERTEACHER":
                mainword = "ENTERT";
                subword="EACHER";
                break;
            case "ENTERTRIEND":
                mainword = "ENTERT";
                subword="RIEND";
                break;
            case "ENTERTECTOR":
                mainword = "ENTERT";
                subword="ECTOR";
                break;
            case "ENTERTANKER":
                mainword = "ENTERT";
                subword="ANKER";
                break;
            case "ENTERTIVER":
                mainword = "ENTERT";
                subword="IVER";
                break;
            case "ENTERTOCK":
                mainword = "ENTERT";
                subword="OCK";
                break;
            case "ENTERTENTOR":
                mainword = "ENTERT";
                subword="ENTOR";
                break;
            case "ENTERTECTIVE":
                mainword = "ENTERT";
                subword="ECTIVE";
                break;
            // 'ENTERT' (6) + 'ANSTER' (6) = 'ENTERTANSTER' (12); the tail is 'ANSTER', not the
            // 'ANKSTER' of other runs, so only that exact spelling matches.
            case "ENTERTANSTER":
                mainword = "ENTERT";
                subword="ANSTER";
                break;
            case "ENTERTEREE":
                mainword = "ENTERT";
                subword="EREE";
                break;
            case "ENTERTANTIST":
                mainword = "ENTERT";
                subword="ANTIST";
                break;
            case "ENTERTESSER":
                mainword = "ENTERT";
                subword="ESSER";
                break;
            case "ENTERTEF":
                mainword = "ENTERT";
                subword="EF";
                break;
            // 'ENTER' (5) + 'TICIAN' (6) = 'ENTERTICIAN' (11); the 'T' that most cases in this run
            // keep in mainword moves into subword here.
            case "ENTERTICIAN":
                mainword = "ENTER";
                subword="TICIAN";
                break;
            // 'ENTERTAIN' (9) + 'AID' (3) = 'ENTERTAINAID' (12).
            case "ENTERTAINAID":
                mainword = "ENTERTAIN";
                subword="AID";
                break;
            // 'ENTERTAINT' (10) + 'EEN' (3) = 'ENTERTAINTEEN' (13); 'ENTERTAINT' is the longest
            // mainword anywhere in the table.
            case "ENTERTAINTEEN":
                mainword = "ENTERTAINT";
                subword="EEN";
                break;
            // 'ENTER' (5) + 'TAINETARY' (9) = 'ENTERTAINETARY' (14). subword is longer than
            // mainword, and the key has one letter more than DETECTIVECTOR.
            case "ENTERTAINETARY":
                mainword = "ENTER";
                subword="TAINETARY";
                break;
            // 'ENTER' (5) + 'TOSS' (4) = 'ENTERTOSS' (9), so the 'T' goes into subword ahead of
            // the 'OSS' ending.
            case "ENTERTOSS":
                mainword = "ENTER";
                subword="TOSS";
                break;
            // 'ARTIST' run: 'ARTIST' in 16 cases and 'ART' in four (ARTECTOR, ARTANKSTER,
            // ARTESSER, ARTICIAN). 'ARTIST' (6) + 'OM' (2) = 'ARTISTOM' (8).
            case "ARTISTOM":
                mainword = "ARTIST";
                subword="OM";
                break;
            case "ARTISTAUNT":
                mainword = "ARTIST";
                subword="AUNT";
                break;
            case "ARTISTEACHER":
                mainword = "ARTIST";
                subword="EACHER";
                break;
            case "ARTISTRIEND":
                mainword = "ARTIST";
                subword="RIEND";
                break;
            // 'ART' (3) + 'ECTOR' (5) = 'ARTECTOR' (8); the key has no 'IST', so only a
            // three-letter mainword rebuilds it.
            case "ARTECTOR":
                mainword = "ART";
                subword="ECTOR";
                break;
            case "ARTISTANKER":
                mainword = "ARTIST";
                subword="ANKER";
                break;
            case "ARTISTIVER":
                mainword = "ARTIST";
                subword="IVER";
                break;
            case "ARTISTOCK":
                mainword = "ARTIST";
                subword="OCK";
                break;
            case "ARTISTENTOR":
                mainword = "ARTIST";
                subword="ENTOR";
                break;
            case "ARTISTECTIVE":
                mainword = "ARTIST";
                subword="ECTIVE";
                break;
            case "ARTANKSTER":
                mainword = "ART";
                subword="ANKSTER";
                break;
            case "ARTISTEREE":
                mainword = "ARTIST";
                subword="EREE";
                break;
            case "ARTISTAINER":
                mainword = "ARTIST";
                subword="AINER";
                break;
            case "ARTESSER":
                mainword = "ART";
                subword="ESSER";
                break;
            case "ARTISTEF":
                mainword = "ARTIST";
                subword="EF";
                break;
            // 'ART' (3) + 'ICIAN' (5) = 'ARTICIAN' (8). The key opens with 'ARTI', yet mainword
            // stops at 'ART'.
            case "ARTICIAN":
                mainword = "ART";
                subword="ICIAN";
                break;
            case "ARTISTAID":
                mainword = "ARTIST";
                subword="AID";
                break;
            case "ARTISTEEN":
                mainword = "ARTIST";
                subword="EEN";
                break;
            case "ARTISTETARY":
                mainword = "ARTIST";
                subword="ETARY";
                break;
            case "ARTISTOSS":
                mainword = "ARTIST";
                subword="OSS";
                break;
            // 'HAIRDRESS' run uses four mainword values: 'HAIRDRESS' (8 cases), 'HAIRDR' (7),
            // 'HAIR' (4) and 'HAIRD' (1). 'HAIRDRESS' (9) + 'OM' (2) = 'HAIRDRESSOM' (11).
            case "HAIRDRESSOM":
                mainword = "HAIRDRESS";
                subword="OM";
                break;
            case "HAIRDRESSAUNT":
                mainword = "HAIRDRESS";
                subword="AUNT";
                break;
            case "HAIRDREACHER":
                mainword = "HAIRDR";
                subword="EACHER";
                break;
            case "HAIRDRIEND":
                mainword = "HAIRDR";
                subword="IEND";
                break;
            case "HAIRDRECTOR":
                mainword = "HAIRDR";
                subword="ECTOR";
                break;
            case "HAIRDRESSANKER":
                mainword = "HAIRDRESS";
                subword="ANKER";
                break;
            case "HAIRDRESSIVER":
                mainword = "HAIRDRESS";
                subword="IVER";
                break;
            case "HAIRDRESSOCK":
                mainword = "HAIRDRESS";
                subword="OCK";
                break;
            // 'HAIR' (4) + 'DRENTOR' (7) = 'HAIRDRENTOR' (11). HAIRDRECTOR above is 'HAIRDR' (6) +
            // 'ECTOR' (5) = 11: same opening 'HAIRDRE', same length, different cut.
            case "HAIRDRENTOR":
                mainword = "HAIR";
                subword="DRENTOR";
                break;
            case "HAIRDRECTIVE":
                mainword = "HAIR";
                subword="DRECTIVE";
                break;
            // 'HAIR' (4) + 'ANKSTER' (7) = 'HAIRANKSTER' (11); this key has no 'DR' after 'HAIR'.
            case "HAIRANKSTER":
                mainword = "HAIR";
                subword="ANKSTER";
                break;
            case "HAIRDREREE":
                mainword = "HAIR";
                subword="DREREE";
                break;
            case "HAIRDRESSAINER":
                mainword = "HAIRDRESS";
                subword="AINER";
                break;
            case "HAIRDRARTIST":
                mainword = "HAIRDR";
                subword="ARTIST";
                break;
            case "HAIRDRESSEF":
                mainword = "HAIRDRESS";
                subword="EF";
                break;
            case "HAIRDRICIAN":
                mainword = "HAIRDR";
                subword="ICIAN";
                break;
            case "HAIRDRESSAID":
                mainword = "HAIRDRESS";
                subword="AID";
                break;
            case "HAIRDREEN":
                mainword = "HAIRDR";
                subword="EEN";
                break;
            // 'HAIRD' (5) + 'RETARY' (6) = 'HAIRDRETARY' (11), the only case using 'HAIRD'.
            case "HAIRDRETARY":
                mainword = "HAIRD";
                subword="RETARY";
                break;
            case "HAIRDROSS":
                mainword = "HAIRDR";
                subword="OSS";
                break;
            // 'CHEF' run: 'CHEF' in 17 cases, plus 'CHEFARM', 'CHEFER' and 'CHER' once each.
            // 'CHEF' (4) + 'MOM' (3) = 'CHEFMOM' (7).
            case "CHEFMOM":
                mainword = "CHEF";
                subword="MOM";
                break;
            case "CHEFAUNT":
                mainword = "CHEF";
                subword="AUNT";
                break;
            case "CHEFEACHER":
                mainword = "CHEF";
                subword="EACHER";
                break;
            case "CHEFRIEND":
                mainword = "CHEF";
                subword="RIEND";
                break;
            // 'CHEF' (4) + 'TECTOR' (6) = 'CHEFTECTOR' (10); REFETECTOR and BOSSTECTOR use the
            // same six-letter tail.
            case "CHEFTECTOR":
                mainword = "CHEF";
                subword="TECTOR";
                break;
            case "CHEFANKER":
                mainword = "CHEF";
                subword="ANKER";
                break;
            case "CHEFIVER":
                mainword = "CHEF";
                subword="IVER";
                break;
            // "CHEFARM" (7) + "CLOCK" (5) = "CHEFARMCLOCK" (12).
            case "CHEFARMCLOCK":
                mainword = "CHEFARM";
                subword="CLOCK";
                break;
            case "CHEFENTOR":
                mainword = "CHEF";
                subword="ENTOR";
                break;
            case "CHEFECTIVE":
                mainword = "CHEF";
                subword="ECTIVE";
                break;
            // 'CHEF' (4) + 'STER' (4) = 'CHEFSTER' (8), the same short tail as BANKSTER.
            case "CHEFSTER":
                mainword = "CHEF";
                subword="STER";
                break;
            case "CHEFEREE":
                mainword = "CHEF";
                subword="EREE";
                break;
            // 'CHEFER' (6) + 'TAINER' (6) = 'CHEFERTAINER' (12).
            case "CHEFERTAINER":
                mainword = "CHEFER";
                subword="TAINER";
                break;
            // 'CHER' (4) + 'TIST' (4) = 'CHERTIST' (8). This key sits in the 'CHEF' run but does
            // not contain 'CHEF', so its mainword is 'CHER'.
            case "CHERTIST":
                mainword = "CHER";
                subword="TIST";
                break;
            case "CHEFESSER":
                mainword = "CHEF";
                subword="ESSER";
                break;
            case "CHEFICIAN":
                mainword = "CHEF";
                subword="ICIAN";
                break;
            case "CHEFAID":
                mainword = "CHEF";
                subword="AID";
                break;
            case "CHEFEEN":
                mainword = "CHEF";
                subword="EEN";
                break;
            case "CHEFETARY":
                mainword = "CHEF";
                subword="ETARY";
                break;
            case "CHEFOSS":
                mainword = "CHEF";
                subword="OSS";
                break;
            // 'MAGIC' run: 'MAGIC' in 17 cases, 'MAGI' in two and 'MAGICIAN' in one; many subwords
            // here begin with 'IA'. 'MAGIC' (5) + 'OM' (2) = 'MAGICOM' (7).
            case "MAGICOM":
                mainword = "MAGIC";
                subword="OM";
                break;
            case "MAGICIAUNT":
                mainword = "MAGIC";
                subword="IAUNT";
                break;
            // 'MAGIC' (5) + 'HER' (3) = 'MAGICHER' (8); the single 'C' is counted in mainword, so
            // subword is 'HER' rather than 'CHER'.
            case "MAGICHER":
                mainword = "MAGIC";
                subword="HER";
                break;
            case "MAGICIEND":
                mainword = "MAGIC";
                subword="IEND";
                break;
            // 'MAGIC' (5) + 'IANECTOR' (8) = 'MAGICIANECTOR' (13): the cut falls after 'MAGIC'
            // even though 'MAGICIAN' opens the key.
            case "MAGICIANECTOR":
                mainword = "MAGIC";
                subword="IANECTOR";
                break;
            case "MAGICANKER":
                mainword = "MAGIC";
                subword="ANKER";
                break;
            case "MAGICIVER":
                mainword = "MAGIC";
                subword="IVER";
                break;
            case "MAGICIOCK":
                mainword = "MAGIC";
                subword="IOCK";
                break;
            case "MAGICENTOR":
                mainword = "MAGIC";
                subword="ENTOR";
                break;
            case "MAGICIACTIVE":
                mainword = "MAGIC";
                subword="IACTIVE";
                break;
            case "MAGIANKSTER":
                mainword = "MAGI";
                subword="ANKSTER";
                break;
            case "MAGICEREE":
                mainword = "MAGIC";
                subword="EREE";
                break;
            case "MAGICIAINER":
                mainword = "MAGIC";
                subword="IAINER";
                break;
            case "MAGICIARTIST":
                mainword = "MAGIC";
                subword="IARTIST";
                break;
            // 'MAGI' (4) + 'RESSER' (6) = 'MAGIRESSER' (10); MAGIANKSTER above is the only other
            // 'MAGI' case.
            case "MAGIRESSER":
                mainword = "MAGI";
                subword="RESSER";
                break;
            case "MAGICIANEF":
                mainword = "MAGIC";
                subword="IANEF";
                break;
            // 'MAGICIAN' (8) + 'AID' (3) = 'MAGICIANAID' (11), the only case keeping 'MAGICIAN'
            // whole; MAGICIANEF just above splits as 'MAGIC' + 'IANEF'.
            case "MAGICIANAID":
                mainword = "MAGICIAN";
                subword="AID";
                break;
            case "MAGICEEN":
                mainword = "MAGIC";
                subword="EEN";
                break;
            case "MAGICIANTARY":
                mainword = "MAGIC";
                subword="IANTARY";
                break;
            case "MAGICOSS":
                mainword = "MAGIC";
                subword="OSS";
                break;
            // 'MAID' run: all 20 cases set mainword to 'MAID'. 'MAID' (4) + 'OM' (2) = 'MAIDOM'
            // (6).
            case "MAIDOM":
                mainword = "MAID";
                subword="OM";
                break;
            case "MAIDAUNT":
                mainword = "MAID";
                subword="AUNT";
                break;
            case "MAIDEACHER":
                mainword = "MAID";
                subword="EACHER";
                break;
            case "MAIDRIEND":
                mainword = "MAID";
                subword="RIEND";
                break;
            case "MAIDECTOR":
                mainword = "MAID";
                subword="ECTOR";
                break;
            case "MAIDANKER":
                mainword = "MAID";
                subword="ANKER";
                break;
            case "MAIDIVER":
                mainword = "MAID";
                subword="IVER";
                break;
            case "MAIDOCK":
                mainword = "MAID";
                subword="OCK";
                break;
            // 'MAID' (4) + 'ENTOR' (5) = 'MAIDENTOR' (9); although 'MAIDEN' opens the key, the cut
            // stays after 'MAID'.
            case "MAIDENTOR":
                mainword = "MAID";
                subword="ENTOR";
                break;
            case "MAIDECTIVE":
                mainword = "MAID";
                subword="ECTIVE";
                break;
            case "MAIDANKSTER":
                mainword = "MAID";
                subword="ANKSTER";
                break;
            case "MAIDEREE":
                mainword = "MAID";
                subword="EREE";
                break;
            case "MAIDAINER":
                mainword = "MAID";
                subword="AINER";
                break;
            case "MAIDIST":
                mainword = "MAID";
                subword="IST";
                break;
            case "MAIDESSER":
                mainword = "MAID";
                subword="ESSER";
                break;
            case "MAIDEF":
                mainword = "MAID";
                subword="EF";
                break;
            case "MAIDICIAN":
                mainword = "MAID";
                subword="ICIAN";
                break;
            case "MAIDEEN":
                mainword = "MAID";
                subword="EEN";
                break;
            // 'MAID' (4) + 'RETARY' (6) = 'MAIDRETARY' (10), the same tail as HAIRDRETARY.
            case "MAIDRETARY":
                mainword = "MAID";
                subword="RETARY";
                break;
            case "MAIDOSS":
                mainword = "MAID";
                subword="OSS";
                break;
            // 'QUEEN' run: all 20 cases set mainword to 'QUEEN'. 'QUEEN' (5) + 'OM' (2) =
            // 'QUEENOM' (7).
            case "QUEENOM":
                mainword = "QUEEN";
                subword="OM";
                break;
            case "QUEENAUNT":
                mainword = "QUEEN";
                subword="AUNT";
                break;
            case "QUEENEACHER":
                mainword = "QUEEN";
                subword="EACHER";
                break;
            case "QUEENRIEND":
                mainword = "QUEEN";
                subword="RIEND";
                break;
            case "QUEENECTOR":
                mainword = "QUEEN";
                subword="ECTOR";
                break;
            case "QUEENANKER":
                mainword = "QUEEN";
                subword="ANKER";
                break;
            case "QUEENIVER":
                mainword = "QUEEN";
                subword="IVER";
                break;
            case "QUEENOCK":
                mainword = "QUEEN";
                subword="OCK";
                break;
            case "QUEENENTOR":
                mainword = "QUEEN";
                subword="ENTOR";
                break;
            case "QUEENECTIVE":
                mainword = "QUEEN";
                subword="ECTIVE";
                break;
            case "QUEENANKSTER":
                mainword = "QUEEN";
                subword="ANKSTER";
                break;
            case "QUEENEREE":
                mainword = "QUEEN";
                subword="EREE";
                break;
            // 'QUEEN' (5) + 'TAINER' (6) = 'QUEENTAINER' (11).
            case "QUEENTAINER":
                mainword = "QUEEN";
                subword="TAINER";
                break;
            case "QUEENTIST":
                mainword = "QUEEN";
                subword="TIST";
                break;
            case "QUEENESSER":
                mainword = "QUEEN";
                subword="ESSER";
                break;
            case "QUEENEF":
                mainword = "QUEEN";
                subword="EF";
                break;
            case "QUEENICIAN":
                mainword = "QUEEN";
                subword="ICIAN";
                break;
            case "QUEENAID":
                mainword = "QUEEN";
                subword="AID";
                break;
            case "QUEENETARY":
                mainword = "QUEEN";
                subword="ETARY";
                break;
            case "QUEENOSS":
                mainword = "QUEEN";
                subword="OSS";
                break;
            // 'SECRET' run: 'SECRET' in 18 cases and 'SECRETAR' in two. 'SECRET' (6) + 'OM' (2) =
            // 'SECRETOM' (8).
            case "SECRETOM":
                mainword = "SECRET";
                subword="OM";
                break;
            case "SECRETAUNT":
                mainword = "SECRET";
                subword="AUNT";
                break;
            case "SECRETEACHER":
                mainword = "SECRET";
                subword="EACHER";
                break;
            case "SECRETRIEND":
                mainword = "SECRET";
                subword="RIEND";
                break;
            case "SECRETECTOR":
                mainword = "SECRET";
                subword="ECTOR";
                break;
            case "SECRETANKER":
                mainword = "SECRET";
                subword="ANKER";
                break;
            case "SECRETIVER":
                mainword = "SECRET";
                subword="IVER";
                break;
            // 'SECRETAR' (8) + 'OCK' (3) = 'SECRETAROCK' (11).
            case "SECRETAROCK":
                mainword = "SECRETAR";
                subword="OCK";
                break;
            case "SECRETENTOR":
                mainword = "SECRET";
                subword="ENTOR";
                break;
            case "SECRETECTIVE":
                mainword = "SECRET";
                subword="ECTIVE";
                break;
            case "SECRETANKSTER":
                mainword = "SECRET";
                subword="ANKSTER";
                break;
            case "SECRETEREE":
                mainword = "SECRET";
                subword="EREE";
                break;
            case "SECRETAINER":
                mainword = "SECRET";
                subword="AINER";
                break;
            case "SECRETIST":
                mainword = "SECRET";
                subword="IST";
                break;
            case "SECRETESSER":
                mainword = "SECRET";
                subword="ESSER";
                break;
            case "SECRETEF":
                mainword = "SECRET";
                subword="EF";
                break;
            case "SECRETICIAN":
                mainword = "SECRET";
                subword="ICIAN";
                break;
            case "SECRETAID":
                mainword = "SECRET";
                subword="AID";
                break;
            // 'SECRET' (6) + 'AREEN' (5) = 'SECRETAREEN' (11). SECRETAROSS just below shares the
            // opening 'SECRETAR' but keeps it whole: 8 + 'OSS' (3) = 11.
            case "SECRETAREEN":
                mainword = "SECRET";
                subword="AREEN";
                break;
            case "SECRETAROSS":
                mainword = "SECRETAR";
                subword="OSS";
                break;
            // Last run: all 20 cases set mainword to 'BOSS'. 'BOSS' (4) + 'MOM' (3) = 'BOSSMOM'
            // (7).
            case "BOSSMOM":
                mainword = "BOSS";
                subword="MOM";
                break;
            case "BOSSAUNT":
                mainword = "BOSS";
                subword="AUNT";
                break;
            case "BOSSEACHER":
                mainword = "BOSS";
                subword="EACHER";
                break;
            case "BOSSRIEND":
                mainword = "BOSS";
                subword="RIEND";
                break;
            // 'BOSS' (4) + 'TECTOR' (6) = 'BOSSTECTOR' (10).
            case "BOSSTECTOR":
                mainword = "BOSS";
                subword="TECTOR";
                break;
            case "BOSSANKER":
                mainword = "BOSS";
                subword="ANKER";
                break;
            case "BOSSIVER":
                mainword = "BOSS";
                subword="IVER";
                break;
            case "BOSSOCK":
                mainword = "BOSS";
                subword="OCK";
                break;
            case "BOSSENTOR":
                mainword = "BOSS";
                subword="ENTOR";
                break;
            case "BOSSECTIVE":
                mainword = "BOSS";
                subword="ECTIVE";
                break;
            case "BOSSANKSTER":
                mainword = "BOSS";
                subword="ANKSTER";
                break;
            case "BOSSEREE":
                mainword = "BOSS";
                subword="EREE";
                break;
            case "BOSSTAINER":
                mainword = "BOSS";
                subword="TAINER";
                break;
            case "BOSSIST":
                mainword = "BOSS";
                subword="IST";
                break;
            case "BOSSESSER":
                mainword = "BOSS";
                subword="ESSER";
                break;
            case "BOSSEF":
                mainword = "BOSS";
                subword="EF";
                break;
            case "BOSSICIAN":
                mainword = "BOSS";
                subword="ICIAN";
                break;
            case "BOSSAID":
                mainword = "BOSS";
                subword="AID";
                break;
            case "BOSSEEN":
                mainword = "BOSS";
                subword="EEN";
                break;
            // Final case: 'BOSS' (4) + 'ETARY' (5) = 'BOSSETARY' (9). After any match the switch
            // exits and the method returns at once, leaving the pair in mainword and subword until
            // the next matching call overwrites both.
            case "BOSSETARY":
                mainword = "BOSS";
                subword="ETARY";
                break;
        }
    }
}
