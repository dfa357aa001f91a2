/*
 * Static test routines that each build a BEUser over the caller's OleDb connection and transaction
 * and call one of its lookup, count or edit methods, mostly discarding the result. Only setup runs
 * raw SQL, clearing every user with an id above 1 along with that user's job history, and only
 * testSet1 calls it first. Nothing here commits or rolls back the transaction, so that is left to
 * the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace Console.Data.Test
{
   public class TestBEUser
   {
      /// <summary>
      /// Runs text as a non-query on c, inside t, and ignores the affected-row count that
      /// ExecuteNonQuery returns.
      /// </summary>
      static void RunSQL( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t, String text )
      {
     OleDbCommand command = new OleDbCommand( text );
     command.Connection = c;
     command.Transaction = t;
     command.ExecuteNonQuery();
      }
   static void setup( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
   {
      // Job history is deleted before tbluser, so no history row is left pointing at a removed
      // user id; user 1 and lower ids are kept in both tables.
      RunSQL( c, t, "delete from jobhistory where iduser > 1" );
      RunSQL( c, t, "delete from tbluser where iduser > 1" );
   }
      public static void testFindUsers( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
       DSUser du = new DSUser();
       BEUser beUser = new BEUser( c, t );
       String[] p = { "sampleuser" };
       // Searches container 1 with a one-element name array; the result goes into du, which is
       // never read.
       beUser.findUsers( 1, p, du );
      }
      public static void testGet( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
       BEUser beUser = new BEUser( c, t );
       beUser.Get( "XP" );
      }
      public static void testGetByName( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
       BEUser beUser = new BEUser( c, t );
       DSUser du = beUser.GetByName( "sampleuser", 1 );
      }
      public static void testSet1( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   setup( c, t );
       BEUser beUser = new BEUser( c, t );
   DSUser dul = beUser.GetByName( "sampleuser", 1 );
   // Rows[0] needs the lookup to have found at least one row, otherwise the indexer throws; the
   // edit stays in the in-memory DataSet.
   dul.tblUser.Rows[0]["dsUdn"] = "12345";
   DSUser.tblUserRow u = beUser.GetNew( dul.tblUser );
   u.nmUser = "usery";
   u.idContainer = 1;
   dul.tblUser.Rows.Add( u );
      }
      public static void testSet2( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
       BEUser beUser = new BEUser( c, t );
   DSUser dul = beUser.GetByName( "sampleuser", 1 );
   dul.tblUser.Rows[0]["dsUdn"] = "12345";
   // Same flow as testSet1, but the row comes from plain NewRow and is filled by column name
   // rather than through GetNew's typed accessors.
   DataRow u = dul.tblUser.NewRow();
   u["nmUser"] = "userx";
   u["idContainer"] = 1;
   dul.tblUser.Rows.Add( u );
      }
      public static void testGetByAccount( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   BEUser beUser = new BEUser( c, t );
   beUser.GetByAccount( "12345" );
      }
      public static void testGetByItemAccount( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   BEUser beUser = new BEUser( c, t );
   beUser.GetByItemAccount( "12345" );
      }
      public static void testGetNew( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
       BEUser beUser = new BEUser( c, t );
       DSUser du = new DSUser();
       beUser.GetNew( du.tblUser );
      }
      public static void testIsToRenew( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
       BEUser beUser = new BEUser( c, t );
       DSUser du = new DSUser();
   // Makes exactly the same calls as testGetNew.
   beUser.GetNew( du.tblUser );
      }
      public static void testCount( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   BEUser beUser = new BEUser( c, t );
          beUser.Count( "XP", (int)BEContainer.ContainerType.Server );
      }
      public static void testGetCopier( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   BEUser beUser = new BEUser( c, t );
   beUser.GetCopier( "XP" );
      }
      public static void testgetByIdPrinterUser( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   BEUser beUser = new BEUser( c, t );
   // The printer-user id goes in as the string "1" here but as the int 1 to unSetIdPrinterUser.
   beUser.getByIdPrinterUser("1");
      }
      public static void testUnsetIdPrinterUser( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   BEUser beUser = new BEUser( c, t );
   beUser.unSetIdPrinterUser( 1 );
      }
      public static void testFetchActiveByContainer( System.Data.OleDb.OleDbConnection c, System.Data.OleDb.OleDbTransaction t )
      {
   BEUser beUser = new BEUser( c, t );
   beUser.fetchActiveByContainer( "XP" );
      }

   }
}
