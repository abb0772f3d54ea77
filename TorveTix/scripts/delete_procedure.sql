-- Drops the procedures of procedure.ini before an update (ArbPluginRefreshDatabase.deleteProcedure); procedure.ini
-- creates them again afterwards.
if exists (select * from sysobjects where id = object_id('proUpdateCards')) drop procedure proUpdateCards
GO
if exists (select * from sysobjects where id = object_id('proUpdateQuickBalance')) drop procedure proUpdateQuickBalance
GO
if exists (select * from sysobjects where id = object_id('proSearchCard')) drop procedure proSearchCard
GO
if exists (select * from sysobjects where id = object_id('proDefaultPatterns')) drop procedure proDefaultPatterns
GO
if exists (select * from sysobjects where id = object_id('proUserLog')) drop procedure proUserLog
GO
if exists (select * from sysobjects where id = object_id('proTreeAcc')) drop procedure proTreeAcc
GO
if exists (select * from sysobjects where id = object_id('proTreeStores')) drop procedure proTreeStores
GO
if exists (select * from sysobjects where id = object_id('proTreeCost')) drop procedure proTreeCost
GO
