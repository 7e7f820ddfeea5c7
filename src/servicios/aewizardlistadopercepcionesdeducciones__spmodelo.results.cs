/*
 * Copies the current row of cursor 0 into the buffers, one column per buffer, and names the data
 * store the helper's cursors run against. The row has 198 columns; column n always goes into
 * element 0 of buf[n-1], so the buffer order must follow the SELECT column order exactly. Most
 * columns are read as decimals; only the columns in positions 98, 99 and 198 are read as text with
 * getVarchar. Cursor 0 is the only case, so any other cursor number copies nothing.
 */
namespace GeneXus.Programs.servicios {
   using System;
   using GeneXus.Data.NTier;

   /// <summary>The getResults and getDataStoreName half of the SPModelo helper of aewizardlistadopercepcionesdeducciones (cursor P00452, sabana_nomina).</summary>
   public partial class aewizardlistadopercepcionesdeducciones__spmodelo
   {
      /// <summary>
      /// Called once per fetched row; each buffer is a one-element typed array that the reader
      /// picks up after the fetch, so a wrong cast here throws for that position.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 is handled; any other cursor number leaves every buffer untouched and
         // returns.
         switch ( cursor )
         {
            // Positions follow the column count: getDecimal(1) fills buf[0], getVarchar(98) fills
            // buf[97], getVarchar(99) fills buf[98] and getVarchar(198) fills buf[197]. Adding,
            // removing or moving a column in the query means shifting every index after it here
            // too.
            case 0 :
               ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
               ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
               ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
               ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
               ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
               ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
               ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
               ((decimal[]) buf[14])[0] = rslt.getDecimal(15);
               ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
               ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
               ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
               ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
               ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
               ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
               ((decimal[]) buf[21])[0] = rslt.getDecimal(22);
               ((decimal[]) buf[22])[0] = rslt.getDecimal(23);
               ((decimal[]) buf[23])[0] = rslt.getDecimal(24);
               ((decimal[]) buf[24])[0] = rslt.getDecimal(25);
               ((decimal[]) buf[25])[0] = rslt.getDecimal(26);
               ((decimal[]) buf[26])[0] = rslt.getDecimal(27);
               ((decimal[]) buf[27])[0] = rslt.getDecimal(28);
               ((decimal[]) buf[28])[0] = rslt.getDecimal(29);
               ((decimal[]) buf[29])[0] = rslt.getDecimal(30);
               ((decimal[]) buf[30])[0] = rslt.getDecimal(31);
               ((decimal[]) buf[31])[0] = rslt.getDecimal(32);
               ((decimal[]) buf[32])[0] = rslt.getDecimal(33);
               ((decimal[]) buf[33])[0] = rslt.getDecimal(34);
               ((decimal[]) buf[34])[0] = rslt.getDecimal(35);
               ((decimal[]) buf[35])[0] = rslt.getDecimal(36);
               ((decimal[]) buf[36])[0] = rslt.getDecimal(37);
               ((decimal[]) buf[37])[0] = rslt.getDecimal(38);
               ((decimal[]) buf[38])[0] = rslt.getDecimal(39);
               ((decimal[]) buf[39])[0] = rslt.getDecimal(40);
               ((decimal[]) buf[40])[0] = rslt.getDecimal(41);
               ((decimal[]) buf[41])[0] = rslt.getDecimal(42);
               ((decimal[]) buf[42])[0] = rslt.getDecimal(43);
               ((decimal[]) buf[43])[0] = rslt.getDecimal(44);
               ((decimal[]) buf[44])[0] = rslt.getDecimal(45);
               ((decimal[]) buf[45])[0] = rslt.getDecimal(46);
               ((decimal[]) buf[46])[0] = rslt.getDecimal(47);
               ((decimal[]) buf[47])[0] = rslt.getDecimal(48);
               ((decimal[]) buf[48])[0] = rslt.getDecimal(49);
               ((decimal[]) buf[49])[0] = rslt.getDecimal(50);
               ((decimal[]) buf[50])[0] = rslt.getDecimal(51);
               ((decimal[]) buf[51])[0] = rslt.getDecimal(52);
               ((decimal[]) buf[52])[0] = rslt.getDecimal(53);
               ((decimal[]) buf[53])[0] = rslt.getDecimal(54);
               ((decimal[]) buf[54])[0] = rslt.getDecimal(55);
               ((decimal[]) buf[55])[0] = rslt.getDecimal(56);
               ((decimal[]) buf[56])[0] = rslt.getDecimal(57);
               ((decimal[]) buf[57])[0] = rslt.getDecimal(58);
               ((decimal[]) buf[58])[0] = rslt.getDecimal(59);
               ((decimal[]) buf[59])[0] = rslt.getDecimal(60);
               ((decimal[]) buf[60])[0] = rslt.getDecimal(61);
               ((decimal[]) buf[61])[0] = rslt.getDecimal(62);
               ((decimal[]) buf[62])[0] = rslt.getDecimal(63);
               ((decimal[]) buf[63])[0] = rslt.getDecimal(64);
               ((decimal[]) buf[64])[0] = rslt.getDecimal(65);
               ((decimal[]) buf[65])[0] = rslt.getDecimal(66);
               ((decimal[]) buf[66])[0] = rslt.getDecimal(67);
               ((decimal[]) buf[67])[0] = rslt.getDecimal(68);
               ((decimal[]) buf[68])[0] = rslt.getDecimal(69);
               ((decimal[]) buf[69])[0] = rslt.getDecimal(70);
               ((decimal[]) buf[70])[0] = rslt.getDecimal(71);
               ((decimal[]) buf[71])[0] = rslt.getDecimal(72);
               ((decimal[]) buf[72])[0] = rslt.getDecimal(73);
               ((decimal[]) buf[73])[0] = rslt.getDecimal(74);
               ((decimal[]) buf[74])[0] = rslt.getDecimal(75);
               ((decimal[]) buf[75])[0] = rslt.getDecimal(76);
               ((decimal[]) buf[76])[0] = rslt.getDecimal(77);
               ((decimal[]) buf[77])[0] = rslt.getDecimal(78);
               ((decimal[]) buf[78])[0] = rslt.getDecimal(79);
               ((decimal[]) buf[79])[0] = rslt.getDecimal(80);
               ((decimal[]) buf[80])[0] = rslt.getDecimal(81);
               ((decimal[]) buf[81])[0] = rslt.getDecimal(82);
               ((decimal[]) buf[82])[0] = rslt.getDecimal(83);
               ((decimal[]) buf[83])[0] = rslt.getDecimal(84);
               ((decimal[]) buf[84])[0] = rslt.getDecimal(85);
               ((decimal[]) buf[85])[0] = rslt.getDecimal(86);
               ((decimal[]) buf[86])[0] = rslt.getDecimal(87);
               ((decimal[]) buf[87])[0] = rslt.getDecimal(88);
               ((decimal[]) buf[88])[0] = rslt.getDecimal(89);
               ((decimal[]) buf[89])[0] = rslt.getDecimal(90);
               ((decimal[]) buf[90])[0] = rslt.getDecimal(91);
               ((decimal[]) buf[91])[0] = rslt.getDecimal(92);
               ((decimal[]) buf[92])[0] = rslt.getDecimal(93);
               ((decimal[]) buf[93])[0] = rslt.getDecimal(94);
               ((decimal[]) buf[94])[0] = rslt.getDecimal(95);
               ((decimal[]) buf[95])[0] = rslt.getDecimal(96);
               ((decimal[]) buf[96])[0] = rslt.getDecimal(97);
               ((string[]) buf[97])[0] = rslt.getVarchar(98);
               ((string[]) buf[98])[0] = rslt.getVarchar(99);
               ((decimal[]) buf[99])[0] = rslt.getDecimal(100);
               ((decimal[]) buf[100])[0] = rslt.getDecimal(101);
               ((decimal[]) buf[101])[0] = rslt.getDecimal(102);
               ((decimal[]) buf[102])[0] = rslt.getDecimal(103);
               ((decimal[]) buf[103])[0] = rslt.getDecimal(104);
               ((decimal[]) buf[104])[0] = rslt.getDecimal(105);
               ((decimal[]) buf[105])[0] = rslt.getDecimal(106);
               ((decimal[]) buf[106])[0] = rslt.getDecimal(107);
               ((decimal[]) buf[107])[0] = rslt.getDecimal(108);
               ((decimal[]) buf[108])[0] = rslt.getDecimal(109);
               ((decimal[]) buf[109])[0] = rslt.getDecimal(110);
               ((decimal[]) buf[110])[0] = rslt.getDecimal(111);
               ((decimal[]) buf[111])[0] = rslt.getDecimal(112);
               ((decimal[]) buf[112])[0] = rslt.getDecimal(113);
               ((decimal[]) buf[113])[0] = rslt.getDecimal(114);
               ((decimal[]) buf[114])[0] = rslt.getDecimal(115);
               ((decimal[]) buf[115])[0] = rslt.getDecimal(116);
               ((decimal[]) buf[116])[0] = rslt.getDecimal(117);
               ((decimal[]) buf[117])[0] = rslt.getDecimal(118);
               ((decimal[]) buf[118])[0] = rslt.getDecimal(119);
               ((decimal[]) buf[119])[0] = rslt.getDecimal(120);
               ((decimal[]) buf[120])[0] = rslt.getDecimal(121);
               ((decimal[]) buf[121])[0] = rslt.getDecimal(122);
               ((decimal[]) buf[122])[0] = rslt.getDecimal(123);
               ((decimal[]) buf[123])[0] = rslt.getDecimal(124);
               ((decimal[]) buf[124])[0] = rslt.getDecimal(125);
               ((decimal[]) buf[125])[0] = rslt.getDecimal(126);
               ((decimal[]) buf[126])[0] = rslt.getDecimal(127);
               ((decimal[]) buf[127])[0] = rslt.getDecimal(128);
               ((decimal[]) buf[128])[0] = rslt.getDecimal(129);
               ((decimal[]) buf[129])[0] = rslt.getDecimal(130);
               ((decimal[]) buf[130])[0] = rslt.getDecimal(131);
               ((decimal[]) buf[131])[0] = rslt.getDecimal(132);
               ((decimal[]) buf[132])[0] = rslt.getDecimal(133);
               ((decimal[]) buf[133])[0] = rslt.getDecimal(134);
               ((decimal[]) buf[134])[0] = rslt.getDecimal(135);
               ((decimal[]) buf[135])[0] = rslt.getDecimal(136);
               ((decimal[]) buf[136])[0] = rslt.getDecimal(137);
               ((decimal[]) buf[137])[0] = rslt.getDecimal(138);
               ((decimal[]) buf[138])[0] = rslt.getDecimal(139);
               ((decimal[]) buf[139])[0] = rslt.getDecimal(140);
               ((decimal[]) buf[140])[0] = rslt.getDecimal(141);
               ((decimal[]) buf[141])[0] = rslt.getDecimal(142);
               ((decimal[]) buf[142])[0] = rslt.getDecimal(143);
               ((decimal[]) buf[143])[0] = rslt.getDecimal(144);
               ((decimal[]) buf[144])[0] = rslt.getDecimal(145);
               ((decimal[]) buf[145])[0] = rslt.getDecimal(146);
               ((decimal[]) buf[146])[0] = rslt.getDecimal(147);
               ((decimal[]) buf[147])[0] = rslt.getDecimal(148);
               ((decimal[]) buf[148])[0] = rslt.getDecimal(149);
               ((decimal[]) buf[149])[0] = rslt.getDecimal(150);
               ((decimal[]) buf[150])[0] = rslt.getDecimal(151);
               ((decimal[]) buf[151])[0] = rslt.getDecimal(152);
               ((decimal[]) buf[152])[0] = rslt.getDecimal(153);
               ((decimal[]) buf[153])[0] = rslt.getDecimal(154);
               ((decimal[]) buf[154])[0] = rslt.getDecimal(155);
               ((decimal[]) buf[155])[0] = rslt.getDecimal(156);
               ((decimal[]) buf[156])[0] = rslt.getDecimal(157);
               ((decimal[]) buf[157])[0] = rslt.getDecimal(158);
               ((decimal[]) buf[158])[0] = rslt.getDecimal(159);
               ((decimal[]) buf[159])[0] = rslt.getDecimal(160);
               ((decimal[]) buf[160])[0] = rslt.getDecimal(161);
               ((decimal[]) buf[161])[0] = rslt.getDecimal(162);
               ((decimal[]) buf[162])[0] = rslt.getDecimal(163);
               ((decimal[]) buf[163])[0] = rslt.getDecimal(164);
               ((decimal[]) buf[164])[0] = rslt.getDecimal(165);
               ((decimal[]) buf[165])[0] = rslt.getDecimal(166);
               ((decimal[]) buf[166])[0] = rslt.getDecimal(167);
               ((decimal[]) buf[167])[0] = rslt.getDecimal(168);
               ((decimal[]) buf[168])[0] = rslt.getDecimal(169);
               ((decimal[]) buf[169])[0] = rslt.getDecimal(170);
               ((decimal[]) buf[170])[0] = rslt.getDecimal(171);
               ((decimal[]) buf[171])[0] = rslt.getDecimal(172);
               ((decimal[]) buf[172])[0] = rslt.getDecimal(173);
               ((decimal[]) buf[173])[0] = rslt.getDecimal(174);
               ((decimal[]) buf[174])[0] = rslt.getDecimal(175);
               ((decimal[]) buf[175])[0] = rslt.getDecimal(176);
               ((decimal[]) buf[176])[0] = rslt.getDecimal(177);
               ((decimal[]) buf[177])[0] = rslt.getDecimal(178);
               ((decimal[]) buf[178])[0] = rslt.getDecimal(179);
               ((decimal[]) buf[179])[0] = rslt.getDecimal(180);
               ((decimal[]) buf[180])[0] = rslt.getDecimal(181);
               ((decimal[]) buf[181])[0] = rslt.getDecimal(182);
               ((decimal[]) buf[182])[0] = rslt.getDecimal(183);
               ((decimal[]) buf[183])[0] = rslt.getDecimal(184);
               ((decimal[]) buf[184])[0] = rslt.getDecimal(185);
               ((decimal[]) buf[185])[0] = rslt.getDecimal(186);
               ((decimal[]) buf[186])[0] = rslt.getDecimal(187);
               ((decimal[]) buf[187])[0] = rslt.getDecimal(188);
               ((decimal[]) buf[188])[0] = rslt.getDecimal(189);
               ((decimal[]) buf[189])[0] = rslt.getDecimal(190);
               ((decimal[]) buf[190])[0] = rslt.getDecimal(191);
               ((decimal[]) buf[191])[0] = rslt.getDecimal(192);
               ((decimal[]) buf[192])[0] = rslt.getDecimal(193);
               ((decimal[]) buf[193])[0] = rslt.getDecimal(194);
               ((decimal[]) buf[194])[0] = rslt.getDecimal(195);
               ((decimal[]) buf[195])[0] = rslt.getDecimal(196);
               ((decimal[]) buf[196])[0] = rslt.getDecimal(197);
               ((string[]) buf[197])[0] = rslt.getVarchar(198);
               // All 198 buffers are filled before returning, so no value from a previous row
               // stays behind in any position.
               return;
         }
      }

      /// <summary>
      /// The returned name, "SPMODELO", picks the data store the cursors of this helper run against
      /// instead of the default one.
      /// </summary>
      public string getDataStoreName( )
      {
         return "SPMODELO";
      }

   }

}
