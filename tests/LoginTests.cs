/*
 * Tests ELogin through TestHost. Each test adds a user with AddUser, logs in with a username and
 * password, and checks the answer along with the Sesion and Usuario rows left behind. The cases
 * are a good login, replacing an earlier session, counting failed attempts and refusing users.
 */
using Xunit;

namespace Programs.Tests
{
   public class LoginTests
   {
      [Fact]
      public void ELogin_with_the_right_password_opens_a_session( )
      {
         using (var h = new TestHost())
         {
            // Another company stands first: the session is the user's own company's.
            h.Sql("Default", "INSERT INTO Empresa (Mb_Epr_cod) VALUES ('AAA')");
            h.AddUser(7, "ana", "s3creta", "ABC");
            var r = h.Call("ELogin", new { UsuarioUsername = "ana", Password = "s3creta" });
            Assert.Equal(0, (int)r["estatus"]);
            Assert.Equal("Ana", (string)r["SDTLogin"]["UsuarioNombre"]);
            Assert.Equal("ABC", (string)r["SDTLogin"]["Mb_Epr_cod"]);
            string token = (string)r["SDTLogin"]["SesionToken"];
            Assert.False(string.IsNullOrEmpty(token));
            // The returned token must match an open session row (status 1) for user 7.
            Assert.Equal(1L, h.Scalar("Default", "SELECT SesionEstatus FROM Sesion WHERE SesionToken = @p1 AND UsuarioId = 7", token));
         }
      }

      [Fact]
      public void A_second_login_closes_the_users_earlier_session( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            string first = (string)h.Login("ana", "s3creta")["SesionToken"];
            // Keeps the two logins more than a second apart.
            System.Threading.Thread.Sleep(1100);
            h.Login("ana", "s3creta");
            // The earlier session now has status 0.
            Assert.Equal(0L, h.Scalar("Default", "SELECT SesionEstatus FROM Sesion WHERE SesionToken = @p1", first));
         }
      }

      [Fact]
      public void A_wrong_password_is_refused_and_counted_and_the_right_one_still_logs_in( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            var r = h.Call("ELogin", new { UsuarioUsername = "ana", Password = "otra" });
            Assert.Equal(new object[] { 1, "Error en usuario ó password." }, new object[] { (int)r["estatus"], (string)r["mensaje"] });
            // The failed attempt is counted on the user row and opens no session.
            Assert.Equal(1L, h.Scalar("Default", "SELECT UsuarioFallidos FROM Usuario WHERE UsuarioId = 7"));
            Assert.Null(h.Scalar("Default", "SELECT SesionToken FROM Sesion"));
            r = h.Call("ELogin", new { UsuarioUsername = "ana", Password = "otra" });
            // The second failure changes the message to a warning.
            Assert.Equal("Datos incorrectos. Un intento más fallido y será bloqueado.", (string)r["mensaje"]);
            // The right password is still accepted after two failures.
            h.Login("ana", "s3creta");
         }
      }

      [Fact]
      public void A_blocked_or_unknown_user_is_refused( )
      {
         using (var h = new TestHost())
         {
            // User 8 is added with estatusUsuarioId 2 and is refused even with its own password,
            // as is a username that does not exist.
            h.AddUser(8, "beto", "clave", "ABC", estatusUsuarioId: 2);
            Assert.Equal(1, (int)h.Call("ELogin", new { UsuarioUsername = "beto", Password = "clave" })["estatus"]);
            Assert.Equal(1, (int)h.Call("ELogin", new { UsuarioUsername = "nadie", Password = "clave" })["estatus"]);
         }
      }
   }
}
