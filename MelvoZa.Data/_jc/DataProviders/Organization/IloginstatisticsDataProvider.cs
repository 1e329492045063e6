/*
 * Declares storage for LoginstatisticsModel records keyed by string id. Lists can be fetched by
 * user id, by a single login date-time, or by a start and end date-time. A single record is looked
 * up by login date-time together with user id.
 */
using System.Collections.Generic;
using System;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IloginstatisticsDataProvider
    {
        void Create(LoginstatisticsModel model);

        void Delete(string Id);

        void Update(LoginstatisticsModel model);

        List<LoginstatisticsModel> Select();

        List<LoginstatisticsModel> SelectByUderId(string userid);

        List<LoginstatisticsModel> SelectByloginDateTimeStartAndloginDateTimeEnd(DateTime loginDateTimeStart,DateTime loginDateTimeEnd);

        List<LoginstatisticsModel> SelectByloginDateTime(DateTime loginDateTime);

        LoginstatisticsModel SelectByloginDateTimeAndUserid(DateTime loginDateTime, string userid);

        LoginstatisticsModel SelectById(string id);
    }
}
