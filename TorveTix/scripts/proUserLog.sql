-- Records a user's login (State 0) or logout (State 1) from a computer: exec proUserLog @UserGUID, @NamePC, @State
if exists (select * from sysobjects where id = object_id('proUserLog')) drop procedure proUserLog
GO
CREATE PROCEDURE proUserLog
  @UserGUID uniqueidentifier, @NamePC nvarchar(250) = '', @State int = 0
AS
BEGIN
  SET NOCOUNT ON
  INSERT INTO UsersLog (GUID, Number, UserGUID, NamePC, State, Date)
  VALUES (newid(), ISNULL((SELECT MAX(Number) FROM UsersLog), 0) + 1, @UserGUID, @NamePC, @State, getdate())
END
GO
